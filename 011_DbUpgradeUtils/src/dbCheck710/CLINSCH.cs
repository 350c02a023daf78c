/*
 * Holds the fixed layout of the CLINSCH table, built once in the constructor as thirteen columns,
 * two indexes and a table record that refers to both lists, which GetTableDefn hands back. Column
 * positions, key lengths and the record size are all derived from one another, so changing one
 * column's length shifts every offset after it and the totals that follow from them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CLINSCH ---------
    public class CLINSCH
    {
        public List<stHdrOO4Ocol> CLINSCH_col { get; set; }
        public List<stHdrOO4Oindex> CLINSCH_idx { get; set; }
        public stHdrOO4Otbl CLINSCH_tab { get; set; }

        /// <summary>
        /// Gives back the table record as currently assigned; because the property has a public
        /// setter, a caller that replaced CLINSCH_tab gets the replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINSCH_tab;
        }

        public CLINSCH()
        {
            // The two siType 96 columns reserve lPrec + 1 bytes, so Overdue with lPrec 6 spans 20
            // to 27 and Description with lPrec 30 spans 29 to 60, while the rest reserve 8; each
            // column still starts two past the previous end.
            CLINSCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClinSch", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Overdue", siType = 96, lPrec = 6L, lBegPos = 20L, lEndPos = 27L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 29L, lEndPos = 60L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "EndDate", siType = 12, lPrec = 1L, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Monday", siType = 2, lPrec = 5L, lBegPos = 82L, lEndPos = 90L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5L, lBegPos = 92L, lEndPos = 100L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5L, lBegPos = 102L, lEndPos = 110L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "Thursday", siType = 2, lPrec = 5L, lBegPos = 112L, lEndPos = 120L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "Friday", siType = 2, lPrec = 5L, lBegPos = 122L, lEndPos = 130L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "Saturday", siType = 2, lPrec = 5L, lBegPos = 132L, lEndPos = 140L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "Sunday", siType = 2, lPrec = 5L, lBegPos = 142L, lEndPos = 150L, lMaxLen = 8L }
            };

            CLINSCH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The second index mixes column sizes: Type adds 8 + 2 and Overdue adds 7 + 2,
                    // which gives its lKeyLen of 19, while the primary key on ClinSch alone gives
                    // 10.
                    szTableName = "CLINSCH",
                    siIdxId = 1,
                    szName = "CLINSCH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CLINSCH",
                    siIdxId = 2,
                    szName = "CLINSCH_TYPE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19L,
                    siColIdxId = new short[] { 2, 3 }
                }
            };

            // siPrimaryIdx is 0 because CLINSCH_PRIMARY is first in the index list, and lRecSize
            // 152 is Sunday's end 150 plus 2.
            CLINSCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINSCH",
                siNumCol = 13,
                lRecSize = 152L,
                lBufSize = 218L,
                pColumn = CLINSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CLINSCH_idx
            };
        }
    }
}
