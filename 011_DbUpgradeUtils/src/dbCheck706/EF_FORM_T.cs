/*
 * Captures the EF_FORM_T table definition: seven columns, three indexes including a two-column
 * primary key, and a table entry that bundles them. The constructor builds the lists first and
 * then the table entry that refers to them. GetTableDefn gives that entry out. Counts, sizes and
 * positions are literals, so they have to be kept in step by hand.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_FORM_T
    {
        public List<stHdrOO4Ocol> EF_FORM_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORM_T_idx { get; set; }
        public stHdrOO4Otbl EF_FORM_T_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (EF_FORM_T_tab);
        }
        public EF_FORM_T()
        {
            // LanguageCode has lPrec 255 and lMaxLen 256, so it spans 35 to 291 and Name starts at
            // 293. INSTRUCTIONS has lPrec 1 but width 484, so its width does not follow the text
            // columns' pattern.
            EF_FORM_T_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 35, lEndPos = 291 , lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 3, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 293, lEndPos = 1294 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1296, lEndPos = 2297 , lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 5, szName = "INSTRUCTIONS", siType = 112, lPrec = 1, lBegPos = 2299, lEndPos = 2783 , lMaxLen = 484},
                new stHdrOO4Ocol{siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 2785, lEndPos = 2793 , lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2795, lEndPos = 2803 , lMaxLen = 8}
            };
            // The primary key joins Id and LanguageCode in that order. lKeyLen 293 is (33 + 2) +
            // (256 + 2), which also equals Name's start because the two key columns are the first
            // two columns. The third entry has no key columns.
            EF_FORM_T_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "EF_FORM_T", siIdxId = 1, szName = "EF_FORM_T_AUDITKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{7} },
                new stHdrOO4Oindex{szTableName = "EF_FORM_T", siIdxId = 2, szName = "EF_FORM_T_PK", siPrimary = 1, siUnique = 1,  siFldsInKey = 2, lKeyLen = 293, siColIdxId = new short[]{1, 2} },
                new stHdrOO4Oindex{szTableName = "EF_FORM_T", siIdxId = 3, szName = "SYS_IL0000035205C00005$$", siPrimary = 0, siUnique = 1,  siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{} }
            };

            // lRecSize 2805 is Audit's end, 2803, plus 2. siPrimaryIdx 1 is EF_FORM_T_PK's
            // zero-based position in the index list.
            EF_FORM_T_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_FORM_T", siNumCol = 7, lRecSize = 2805, lBufSize = 2826,
                pColumn = EF_FORM_T_col,
                siNumIdx = 3, siPrimaryIdx = 1,
                pIndex = EF_FORM_T_idx
            };
        }
    }
}
