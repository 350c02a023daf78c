/*
 * Builds the BILLDEF table definition, four columns with a two-column unique primary key on
 * Company and ProdType, and exposes it through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// WARNING: Don't Edit
// This Table's Data Structure was generate by ConvertODBCTables Utility

namespace DbUpgradeUtils.dbCheck709
{
    public class BILLDEF
    {
        public List<stHdrOO4Ocol>  BILLDEF_col { get; set; }
        
        public List<stHdrOO4Oindex>  BILLDEF_idx { get; set; }
        
        public stHdrOO4Otbl   BILLDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLDEF_tab;
        }

        public BILLDEF()
        {

            // Positions follow the same spacing as the other tables: ProdType starts at 9, 2 past
            // Company's end at 7, and runs to 9+2=11.
            BILLDEF_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1,szName = "Company",siType = 96,lPrec = 6L,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L },
             new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1L, lBegPos = 9L, lEndPos = 11L, lMaxLen = 2L },
             new stHdrOO4Ocol { siColId = 3, szName = "BillDoctor", siType = 96, lPrec = 10L, lBegPos = 13L, lEndPos = 24L, lMaxLen = 11L },
             new stHdrOO4Ocol { siColId = 4, szName = "PrintOnClaim", siType = 2, lPrec = 5L, lBegPos = 26L, lEndPos = 34L, lMaxLen = 8L }
            };

            BILLDEF_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen adds lMaxLen plus 2 for each key column: (7+2)+(2+2)=13.
                    szTableName = "BILLDEF", siIdxId = 1, szName = "BILLDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13L, siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 36 is PrintOnClaim's lEndPos 34 plus 2; siPrimaryIdx is 0 while the index's
            // siIdxId is 1.
            BILLDEF_tab = new stHdrOO4Otbl { szTableName = "BILLDEF", siNumCol = 4, lRecSize = 36L, lBufSize = 42L, pColumn = BILLDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLDEF_idx };
        }
    }
}
