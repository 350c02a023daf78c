/*
 * Sets up the BILLEXC table definition: nine columns and one unique primary index over five of
 * them. The constructor builds the column list first, then the index list that refers to columns
 * by siColId, then the table record pointing at both. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// WARNING: Don't Edit
// This Table's Data Structure was generate by ConvertODBCTables Utility

namespace DbUpgradeUtils.dbCheck709
{
    public class BILLEXC
    {
        public List<stHdrOO4Ocol>  BILLEXC_col { get; set; }
        
        public List<stHdrOO4Oindex>  BILLEXC_idx { get; set; }
        
        public stHdrOO4Otbl   BILLEXC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLEXC_tab;
        }

        public BILLEXC()
        {

            // The siType 2 columns (Practice, PrintOnClaim, ApplyAny, Rank) each take lMaxLen 8
            // from lPrec 5, while the siType 96 columns take lPrec plus 1, such as Discipline
            // going from 15 to 16.
            BILLEXC_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1,szName = "Company",siType = 96,lPrec = 6L,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L },
             new stHdrOO4Ocol { siColId = 2, szName = "Practice", siType = 2, lPrec = 5L, lBegPos = 9L, lEndPos = 17L, lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1L, lBegPos = 19L, lEndPos = 21L, lMaxLen = 2L },
             new stHdrOO4Ocol { siColId = 4, szName = "Discipline", siType = 96, lPrec = 15L, lBegPos = 23L, lEndPos = 39L, lMaxLen = 16L },
             new stHdrOO4Ocol { siColId = 5, szName = "BillDoctor", siType = 96, lPrec = 10L, lBegPos = 41L, lEndPos = 52L, lMaxLen = 11L },
             new stHdrOO4Ocol { siColId = 6, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 54L, lEndPos = 65L, lMaxLen = 11L },
             new stHdrOO4Ocol { siColId = 7, szName = "PrintOnClaim", siType = 2, lPrec = 5L, lBegPos = 67L, lEndPos = 75L, lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 8, szName = "ApplyAny", siType = 2, lPrec = 5L, lBegPos = 77L, lEndPos = 85L, lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 9, szName = "Rank", siType = 2, lPrec = 5L, lBegPos = 87L, lEndPos = 95L, lMaxLen = 8L }
            };

            BILLEXC_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // The key ids are not in column order, since Producer (6) comes third, ahead
                    // of ProdType (3) and Discipline (4). lKeyLen sums lMaxLen plus 2 for each key
                    // column: 9+10+13+4+18=54.
                    szTableName = "BILLEXC", siIdxId = 1, szName = "BILLEXC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 54L, siColIdxId = new short[] { 1, 2, 6, 3, 4 }
                }
            };

            // lRecSize 97 is Rank's lEndPos 95 plus 2.
            BILLEXC_tab = new stHdrOO4Otbl { szTableName = "BILLEXC", siNumCol = 9, lRecSize = 97L, lBufSize = 130L, pColumn = BILLEXC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLEXC_idx };
        }
    }
}
