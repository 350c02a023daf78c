/*
 * Defines the BANK table layout: eleven columns, one unique primary index on the Bank column, and
 * a table record that ties both together. The constructor fills all three properties, and
 * GetTableDefn returns the table record. The record's pColumn and pIndex refer to the same list
 * objects held in BANK_col and BANK_idx, so edits to either list show through the definition.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

// WARNING: Don't Edit
// This Table's Data Structure was generate by ConvertODBCTables Utility

namespace DbUpgradeUtils.dbCheck709
{
    public class BANK
    {
        public List<stHdrOO4Ocol>  BANK_col { get; set; }
        
        public List<stHdrOO4Oindex>  BANK_idx { get; set; }
        
        public stHdrOO4Otbl   BANK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BANK_tab;
        }

        public BANK()
        {

            // Text columns here have lMaxLen one more than lPrec (Bank 6 to 7, Name 30 to 31).
            // Each lEndPos is lBegPos plus lMaxLen, and each column begins 2 after the previous
            // end: Name runs 9+31=40, so Address1 starts at 42.
            BANK_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1,szName = "Bank",siType = 96,lPrec = 6L,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L },
             new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
             new stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 96, lPrec = 30L, lBegPos = 42L, lEndPos = 73L, lMaxLen = 31L },
             new stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 96, lPrec = 30L, lBegPos = 75L, lEndPos = 106L, lMaxLen = 31L },
             new stHdrOO4Ocol { siColId = 5, szName = "City", siType = 96, lPrec = 24L, lBegPos = 108L, lEndPos = 133L, lMaxLen = 25L },
             new stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 96, lPrec = 6L, lBegPos = 135L, lEndPos = 142L, lMaxLen = 7L },
             new stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 96, lPrec = 15L, lBegPos = 144L, lEndPos = 160L, lMaxLen = 16L },
             new stHdrOO4Ocol { siColId = 8, szName = "AddressOther", siType = 96, lPrec = 15L, lBegPos = 162L, lEndPos = 178L, lMaxLen = 16L },
             new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 180L, lEndPos = 188L, lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 10, szName = "IsEFT", siType = 2, lPrec = 5L, lBegPos = 190L, lEndPos = 198L, lMaxLen = 8L },
             new stHdrOO4Ocol { siColId = 11, szName = "EFTAccNumber", siType = 1, lPrec = 21L, lBegPos = 200L, lEndPos = 222L, lMaxLen = 22L }
            };

            BANK_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is the key column's lMaxLen 7 plus 2, and siColIdxId names that
                    // column by its siColId, 1.
                    szTableName = "BANK", siIdxId = 1, szName = "BANK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol 11 equals the count of BANK_col entries, and lRecSize 224 is EFTAccNumber's
            // lEndPos 222 plus 2.
            BANK_tab = new stHdrOO4Otbl { szTableName = "BANK", siNumCol = 11, lRecSize = 224L, lBufSize = 250L, pColumn = BANK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BANK_idx };
        }
    }
}
