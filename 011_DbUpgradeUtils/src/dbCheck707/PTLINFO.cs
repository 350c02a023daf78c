/*
 * Builds a hard-coded definition of the PTLINFO table from eight column records and three index
 * records, and ties them together in the header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTLINFO
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTLINFO_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTLINFO_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTLINFO_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTLINFO_tab;
        }
        public PTLINFO()
        {
            // RECONCILCONTENT, siType 112, takes a fixed 484 bytes from 308 to 792, which pushes
            // Audit to 794 to 802 and gives lRecSize 802 + 2 = 804; ContentSource, siType 1 with
            // lPrec 255, takes 256 bytes.
            PTLINFO_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtLInfo", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "PtLType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 5, szName = "ContentDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 6, szName = "ContentSource", siType = 1, lPrec = 255, lBegPos = 50, lEndPos = 306, lMaxLen = 256},
                new stHdrOO4Ocol() { siColId = 7, szName = "RECONCILCONTENT", siType = 112, lPrec = 1, lBegPos = 308, lEndPos = 792, lMaxLen = 484},
                new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8}
            };
            // The third index has no key columns (siFldsInKey 0, lKeyLen 0, empty siColIdxId) yet
            // is marked unique; the primary sits first, which is why the header's siPrimaryIdx is
            // 0.
            PTLINFO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = "PTLINFO", siIdxId = 1, szName = "PTLINFO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {1}},
                new stHdrOO4Oindex() { szTableName = "PTLINFO", siIdxId = 2, szName = "PTLINFO_PTLETTERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {3}},
                new stHdrOO4Oindex() { szTableName = "PTLINFO", siIdxId = 3, szName = "SYS_IL0000035082C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new System.Int16[] {}}
            };
            // siNumCol 8 and siNumIdx 3 are literals that repeat the list counts, so they do not
            // change when a column or index is added to the lists.
            PTLINFO_tab = new stHdrOO4Otbl() { szTableName = "PTLINFO", siNumCol = 8, lRecSize = 804, lBufSize = 834, pColumn = PTLINFO_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PTLINFO_idx };
        }
    }
}
