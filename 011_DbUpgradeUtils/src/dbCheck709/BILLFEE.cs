/*
 * Builds the BILLFEE table definition, four columns keyed uniquely on Company and ProdType, and
 * returns it from GetTableDefn. Its positions match BILLDEF slot for slot, with ClaimDoctor and
 * BillOverride in the third and fourth places.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// WARNING: Don't Edit
// This Table's Data Structure was generate by ConvertODBCTables Utility

namespace DbUpgradeUtils.dbCheck709
{
    public class BILLFEE
    {
        public List<stHdrOO4Ocol>  BILLFEE_col { get; set; }
        
        public List<stHdrOO4Oindex>  BILLFEE_idx { get; set; }
        
        public stHdrOO4Otbl   BILLFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLFEE_tab;
        }

        public BILLFEE()
        {

            // ClaimDoctor occupies 13 to 24 (13+11) and BillOverride 26 to 34, each starting 2
            // past the end of the column before it.
            BILLFEE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1,szName = "Company",siType = 96,lPrec = 6L,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L },
             new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1L, lBegPos = 9L, lEndPos = 11L, lMaxLen = 2L },
             new stHdrOO4Ocol { siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10L, lBegPos = 13L, lEndPos = 24L, lMaxLen = 11L },
             new stHdrOO4Ocol { siColId = 4, szName = "BillOverride", siType = 2, lPrec = 5L, lBegPos = 26L, lEndPos = 34L, lMaxLen = 8L }
            };

            BILLFEE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 13 is (7+2) for Company plus (2+2) for ProdType.
                    szTableName = "BILLFEE", siIdxId = 1, szName = "BILLFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13L, siColIdxId = new short[] { 1, 2 }                
                }
            };
            // lRecSize 36 is 34 plus 2; lBufSize 42 is a stored figure, not derived from the
            // columns here.
            BILLFEE_tab = new stHdrOO4Otbl { szTableName = "BILLFEE", siNumCol = 4, lRecSize = 36L, lBufSize = 42L, pColumn = BILLFEE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLFEE_idx };
        }
    }
}
