/*
 * Builds the expected TABLE_OF_DATES definition: one ONEDAY column, one index on it, and a table
 * descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public  class TABLE_OF_DATES
    {
            public System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
           
            public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set;}

            public dbCheckShared.stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return TABLE_OF_DATES_tab;
            }

        public TABLE_OF_DATES()
        {
             TABLE_OF_DATES_col = new System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol>() {
                 new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ONEDAY", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            };
             List<dbCheckShared.stHdrOO4Oindex> ixList = new List<dbCheckShared.stHdrOO4Oindex>();
            TABLE_OF_DATES_idx = ixList;
            // Unlike the PRIMARY indexes in the other tables, this one has siPrimary 0 and
            // siUnique 1. lKeyLen 10 is ONEDAY's lMaxLen 8 plus 2.
            TABLE_OF_DATES_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "TABLE_OF_DATES", siIdxId = 1, szName = "TABLE_OF_DATES_PK", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                 siColIdxId = new short[] { 1 }});

            // siPrimaryIdx 0 is the position of the only index, even though that index has
            // siPrimary 0. lRecSize and lBufSize both equal 8 + 2 = 10.
            TABLE_OF_DATES_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "TABLE_OF_DATES",siNumCol = 1,lRecSize = 10,lBufSize = 10,pColumn = TABLE_OF_DATES_col, siNumIdx = 1,siPrimaryIdx = 0,pIndex = TABLE_OF_DATES_idx };

        }
    }

}
