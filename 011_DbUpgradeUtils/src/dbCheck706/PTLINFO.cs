/*
 * Builds a fixed description of the PTLINFO table: 8 column entries with byte ranges, 3 index
 * entries that name key columns by siColId, and a header with counts, record size and
 * primary-index position, which GetTableDefn returns. Every figure is a literal that must agree
 * with the lists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Constructing an instance always creates new lists, so instances do not share entries.
    /// </summary>
    public class PTLINFO
    {
        public List<stHdrOO4Ocol> PTLINFO_col   { get; set; }
        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }
        public stHdrOO4Otbl PTLINFO_tab         { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTLINFO_tab; }

        public PTLINFO()
        {
            // ContentSource, a 255-precision text column, takes 256 bytes from 50 to 306.
            // RECONCILCONTENT (siType 112) spans 484 bytes from 308 to 792, so Audit starts at
            // 794.
            PTLINFO_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol { siColId = 1, szName = "PtLInfo", siType = 2, lPrec = 10, lBegPos = 0,
                lEndPos = 8, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10,
                lEndPos = 18, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 3, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 20,
                lEndPos = 28, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 4, szName = "PtLType", siType = 2, lPrec = 5, lBegPos = 30,
                lEndPos = 38, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 5, szName = "ContentDate", siType = 12, lPrec = 1, lBegPos = 40,
                lEndPos = 48, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 6, szName = "ContentSource", siType = 1, lPrec = 255, lBegPos = 50,
                lEndPos = 306, lMaxLen = 256 },
 new stHdrOO4Ocol { siColId = 7, szName = "RECONCILCONTENT", siType = 112, lPrec = 1, lBegPos = 308,
                lEndPos = 792, lMaxLen = 484 },
 new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 794,
                lEndPos = 802, lMaxLen = 8 }
            };
            // Entries are in alphabetical order of szName, with PRIMARY first.
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();

            // Being first in the list, it gives the header siPrimaryIdx 0.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLINFO",
                    siIdxId       = 1,
                    szName        = "PTLINFO_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 1 }
                });
            // Single key column 3 (PtLetter), so lKeyLen is 10.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLINFO",
                    siIdxId       = 2,
                    szName        = "PTLINFO_PTLETTERKEY",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 3 }
                });
            // Unique but with no key columns, zero lKeyLen and an empty siColIdxId array. It is
            // still one of the three entries counted by siNumIdx.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTLINFO",
                    siIdxId       = 3,
                    szName        = "SYS_IL0000035082C00007$$",
                    siPrimary     = 0,
                    siUnique      = 1,
                    siFldsInKey   = 0,
                    lKeyLen       = 0,
                    siColIdxId    = new short[] { }
                });

            PTLINFO_idx = lsIdx;

            // lRecSize 804 is Audit's lEndPos, 802, plus 2. siNumCol 8 and siNumIdx 3 must match
            // the list sizes above.
            PTLINFO_tab = new stHdrOO4Otbl
                {
                    szTableName   = "PTLINFO",
                    siNumCol      = 8,
                    lRecSize      = 804,
                    lBufSize      = 834,
                    pColumn       = PTLINFO_col,
                    siNumIdx      = 3,
                    siPrimaryIdx  = 0,
                    pIndex        = PTLINFO_idx
                };
        }
    }
}
