/*
 * Builds the expected SYSOPTS table definition: four columns led by a 256-wide Name, one primary
 * index on Name, and a table descriptor returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public  class SYSOPTS
    {
            public System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol> SYSOPTS_col { get; set; }
           
            public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> SYSOPTS_idx { get; set;}

            public dbCheckShared.stHdrOO4Otbl SYSOPTS_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return SYSOPTS_tab;
            }

        public SYSOPTS()
        {
             // Value and Description have lPrec 1000 and lMaxLen 1001. With the two-position gaps,
             // Type lands at 1261 and Description at 1271, ending at 1271 + 1001 = 2272.
             SYSOPTS_col = new System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol>() {
                 new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Name", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 1, lPrec = 1000, lBegPos = 258, lEndPos = 1259, lMaxLen = 1001 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 1261, lEndPos = 1269, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1271, lEndPos = 2272, lMaxLen = 1001 },
            };
             List<dbCheckShared.stHdrOO4Oindex> ixList = new List<dbCheckShared.stHdrOO4Oindex>();
            SYSOPTS_idx = ixList;
            // The primary key is the 256-wide Name column, so lKeyLen is 256 + 2 = 258 rather than
            // the 10 used for 8-wide keys.
            SYSOPTS_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SYSOPTS", siIdxId = 1, szName = "SYSOPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258,
                 siColIdxId = new short[] { 1 }});

            // lRecSize 2274 is the last lEndPos 2272 plus 2.
            SYSOPTS_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "SYSOPTS",siNumCol = 4,lRecSize = 2274,lBufSize = 2278,pColumn = SYSOPTS_col, siNumIdx = 1,siPrimaryIdx = 0,pIndex = SYSOPTS_idx };

        }
    }

}
