/*
 * Holds the fixed layout of the EF_FORMPAGE table: seven columns, four indexes, and a table entry
 * built last from both lists. The table entry also carries hand-set counts, the record size and
 * the primary-index position. GetTableDefn returns that entry, so everything a caller needs comes
 * from the constructor's literals. Any edit to a list must be matched in the table entry's
 * numbers.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_FORMPAGE
    {
        public List<stHdrOO4Ocol> EF_FORMPAGE_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMPAGE_idx { get; set; }
        public stHdrOO4Otbl EF_FORMPAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (EF_FORMPAGE_tab);
        }
        public EF_FORMPAGE()
        {
            // Offsets chain column to column. Index runs 105 to 113, because its lMaxLen is 8.
            // Audit then starts at 115, two bytes later, and OrigId ends at 193.
            EF_FORMPAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 3, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 4, szName = "Index", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113 , lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123 , lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 125, lEndPos = 158 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 7, szName = "OrigId", siType = 96, lPrec = 32, lBegPos = 160, lEndPos = 193 , lMaxLen = 33}
            };
            // siColIdxId holds siColId values, not list positions, so {5} is Audit. lKeyLen is the
            // key column's lMaxLen plus 2. FORMKEY on FormId gives 33 + 2 = 35, and AUDITKEY gives
            // 8 + 2 = 10.
            EF_FORMPAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "EF_FORMPAGE", siIdxId = 1, szName = "EF_FORMPAGE_AUDITKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5} },
                new stHdrOO4Oindex{szTableName = "EF_FORMPAGE", siIdxId = 2, szName = "EF_FORMPAGE_FORMKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2} },
                new stHdrOO4Oindex{szTableName = "EF_FORMPAGE", siIdxId = 3, szName = "EF_FORMPAGE_PAGEKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3} },
                new stHdrOO4Oindex{szTableName = "EF_FORMPAGE", siIdxId = 4, szName = "EF_FORMPAGE_PK", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1} }
            };

            // siNumCol 7 and siNumIdx 4 are typed by hand and must equal the list counts.
            // siPrimaryIdx 3 marks EF_FORMPAGE_PK as the last list entry. lRecSize 195 is 193 + 2.
            EF_FORMPAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_FORMPAGE", siNumCol = 7, lRecSize = 195, lBufSize = 210,
                pColumn = EF_FORMPAGE_col,
                siNumIdx = 4, siPrimaryIdx = 3,
                pIndex = EF_FORMPAGE_idx
            };
        }
    }
}
