/*
 * Defines a seven-column table as data objects, with a unique primary index and a three-column
 * non-unique index. The constructor fills the columns, then the indexes, then the header that
 * counts both, and GetTableDefn returns it. The columns match the PERSDHIS columns from PerSummDis
 * onward, with the same types and lengths, each starting ten positions earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PERSUDIS
    {
        public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }
        public stHdrOO4Otbl PERSUDIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PERSUDIS_tab;

        /// <summary>
        /// The order of steps is fixed: both lists first, then the header that reads their counts.
        /// </summary>
        public PERSUDIS()
        {
            // Each column starts two past the previous lEndPos. siType 96 columns have lMaxLen
            // lPrec + 1 (Provider 10 → 11), and siType 2 columns have lMaxLen 8.
            PERSUDIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { 
                    siColId = 1 , 
                    szName = "PerSummDis" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 0 , 
                    lEndPos = 8 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 2 , 
                    szName = "ProdType" , 
                    siType = 96 , 
                    lPrec = 1 , 
                    lBegPos = 10 , 
                    lEndPos = 12 , 
                    lMaxLen = 2 
                },
                new stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "Provider" , 
                    siType = 96 , 
                    lPrec = 10 , 
                    lBegPos = 14 , 
                    lEndPos = 25 , 
                    lMaxLen = 11 
                },
                new stHdrOO4Ocol { 
                    siColId = 4 , 
                    szName = "PerSumm" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 27 , 
                    lEndPos = 34 , 
                    lMaxLen = 7 
                },
                new stHdrOO4Ocol { 
                    siColId = 5 , 
                    szName = "Order" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 36 , 
                    lEndPos = 44 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 6 , 
                    szName = "Deleted" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 46 , 
                    lEndPos = 54 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 7 , 
                    szName = "Audit" , 
                    siType = 2 , 
                    lPrec = 10 , 
                    lBegPos = 56 , 
                    lEndPos = 64 , 
                    lMaxLen = 8 
                }
            };

            PERSUDIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { 
                    // The primary key is PerSummDis alone, with lKeyLen 10. The second index keys
                    // ProdType, Provider and PerSumm, and its lKeyLen of 26 adds lMaxLen + 2 for
                    // each: (2 + 2) + (11 + 2) + (7 + 2).
                    szTableName = "PERSUDIS", 
                    siIdxId = 1, 
                    szName = "PERSUDIS_PRIMARY", 
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex { 
                    szTableName = "PERSUDIS", 
                    siIdxId = 2, 
                    szName = "PERSUDIS_PROVIDER", 
                    siPrimary = 0, 
                    siUnique = 0, 
                    siFldsInKey = 3, 
                    lKeyLen = 26,
                    siColIdxId = new short[] { 2, 3, 4 }
                }
            };

            // lRecSize 66 is Audit's end, 64, plus 2. lBufSize 90 is a fixed literal. siPrimaryIdx
            // 0 is the list position of PERSUDIS_PRIMARY.
            PERSUDIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSUDIS",
                siNumCol = (short)PERSUDIS_col.Count,
                lRecSize = 66,
                lBufSize = 90,
                pColumn = PERSUDIS_col,
                siNumIdx = (short)PERSUDIS_idx.Count,
                siPrimaryIdx = 0,
                pIndex = PERSUDIS_idx
            };
        }
    }
}
