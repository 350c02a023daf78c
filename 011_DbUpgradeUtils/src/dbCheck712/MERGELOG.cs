/*
 * Holds the layout of the MERGELOG table: eight columns in a fixed-length record, one unique
 * primary index on the first column, and a header that references both lists with their counts.
 * The constructor builds the lists first so the header initializer can read them, and GetTableDefn
 * returns that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using global::DbUpgradeUtils.dbCheckShared;
    
    public class MERGELOG
    {
        public List<stHdrOO4Ocol> MERGELOG_col { get; set; }
        public List<stHdrOO4Oindex> MERGELOG_idx { get; set; }
        public stHdrOO4Otbl MERGELOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.MERGELOG_tab; }
        public MERGELOG()
        {
            this.MERGELOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // The siType 12 and 112 columns all have an lPrec of 1, yet their lMaxLen is 8
                    // and 484, so lPrec does not give their width here. RECORDID spans 51 to 535,
                    // which is exactly its 484 bytes.
                    siColId =  1, szName = "MergeLog", siType=  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  2, szName = "BadPatient", siType=  2, lPrec =  10, lBegPos =  10, lEndPos =  18, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  3, szName = "GoodPatient", siType=  2, lPrec =  10, lBegPos =  20, lEndPos =  28, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  4, szName = "DateTime", siType=  12, lPrec =  1, lBegPos =  30, lEndPos =  38, lMaxLen =  8
                },
                new stHdrOO4Ocol
                {
                    siColId =  5, szName = "TableName", siType=  96, lPrec =  8, lBegPos =  40, lEndPos =  49, lMaxLen =  9
                },
                new stHdrOO4Ocol
                {
                    siColId =  6, szName = "RECORDID", siType=  112, lPrec =  1, lBegPos =  51, lEndPos =  535, lMaxLen =  484
                },
                new stHdrOO4Ocol
                {
                    siColId =  7, szName = "RECORDCONTENT", siType=  112, lPrec =  1, lBegPos =  537, lEndPos =  1021, lMaxLen =  484
                },
                new stHdrOO4Ocol
                {
                    siColId =  8, szName = "Action", siType=  2, lPrec =  5, lBegPos =  1023, lEndPos =  1031, lMaxLen =  8
                }
            };

            this.MERGELOG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 is MergeLog's lMaxLen of 8 plus 2.
                    szTableName =  "MERGELOG",
                     siIdxId= 1,
                     szName="MERGELOG_PRIMARY",
                     siPrimary=1,
                     siUnique= 1 ,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short[]{1}
                }
            };

            // lRecSize 1033 is Action's lEndPos of 1031 plus 2. siNumCol 8 and siNumIdx 1 match
            // the counts of MERGELOG_col and MERGELOG_idx, so they must change whenever an entry
            // is added or removed.
            this.MERGELOG_tab = new stHdrOO4Otbl
            {
                szTableName = "MERGELOG",
                siNumCol = 8,
                lRecSize =  1033,
                lBufSize =  1058 ,
                pColumn = MERGELOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MERGELOG_idx
            };
        }
    }
}
