/*
 * Defines the BILLREF table, four columns with a unique primary key on Referral and Company, and
 * returns the built table record from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// WARNING: Don't Edit
// This Table's Data Structure was generate by ConvertODBCTables Utility

namespace DbUpgradeUtils.dbCheck709
{
    public class BILLREF
    {
        public List<stHdrOO4Ocol>  BILLREF_col { get; set; }

        /// <summary>
        /// Holds the one index entry built in the constructor; the table record's pIndex refers to
        /// this same list.
        /// </summary>
        public List<stHdrOO4Oindex>  BILLREF_idx { get; set; }


        public stHdrOO4Otbl   BILLREF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLREF_tab;
        }

        public BILLREF()
        {

            // Referral is an siType 2 column with lPrec 10 but still has lMaxLen 8, ending at 8,
            // so Company starts at 10.
            BILLREF_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1,szName = "Referral",siType = 2,lPrec = 10L,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 2, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 10L, lEndPos = 17L, lMaxLen = 7L },
             new stHdrOO4Ocol { siColId = 3, szName = "IDNumber", siType = 96, lPrec = 10L, lBegPos = 19L, lEndPos = 30L, lMaxLen = 11L },
             new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2L, lBegPos = 32L, lEndPos = 35L, lMaxLen = 3L }
            };

            BILLREF_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 19 is Referral (8+2) plus Company (7+2).
                    szTableName = "BILLREF", siIdxId = 1, szName = "BILLREF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19L, siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 37 is Qualifier's lEndPos 35 plus 2.
            BILLREF_tab = new stHdrOO4Otbl { szTableName = "BILLREF", siNumCol = 4, lRecSize = 37L, lBufSize = 46L, pColumn = BILLREF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLREF_idx };
        }
    }
}
