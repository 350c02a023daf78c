/*
 * Defines the PTLINFO table layout: eight columns, a primary index and a PtLetter lookup index,
 * assembled by the constructor into the header that GetTableDefn returns. Columns are packed with
 * two-byte gaps, so the 804-byte record ends two bytes past the last lEndPos of 802.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTLINFO
    {
        public List<stHdrOO4Ocol> PTLINFO_col { get; set; }
        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }
        public stHdrOO4Otbl PTLINFO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTLINFO_tab;
        }
        public PTLINFO()
        {
            // ContentSource takes 256 bytes for lPrec 255. RECONCILCONTENT, siType 112, takes 484
            // bytes regardless of its lPrec of 1, running from 308 to 792 before Audit starts at
            // 794.
            this.PTLINFO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "PtLInfo",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3,szName = "PtLetter",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4,szName = "PtLType",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5,szName = "ContentDate",siType = 12,lPrec = 1,lBegPos = 40,lEndPos = 48,lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6,szName = "ContentSource",siType = 1,lPrec = 255,lBegPos = 50,lEndPos = 306,lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 7,szName = "RECONCILCONTENT",siType = 112,lPrec = 1,lBegPos = 308,lEndPos = 792,lMaxLen = 484 },
                new stHdrOO4Ocol {siColId = 8,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 794,lEndPos = 802,lMaxLen = 8 }
            };
            this.PTLINFO_idx = new List<stHdrOO4Oindex>();
            // This entry is added first, so siPrimaryIdx is 0; it keys on column 1, PtLInfo.
            this.PTLINFO_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTLINFO",
                    siIdxId = 1,
                    szName = "PTLINFO_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // Index on column 3, PtLetter, with siUnique 0, unlike the primary entry.
            this.PTLINFO_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PTLINFO",
                    siIdxId = 2,
                    szName = "PTLINFO_PTLETTERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                }
            );
            // siNumCol 8 and siNumIdx 2 repeat the list counts, while lBufSize 834 is its own
            // literal.
            this.PTLINFO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLINFO",
                siNumCol = 8,
                lRecSize = 804,
                lBufSize = 834,
                pColumn = this.PTLINFO_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTLINFO_idx
            };
        }
    }
}
