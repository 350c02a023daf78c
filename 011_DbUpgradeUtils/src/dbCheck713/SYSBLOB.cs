/*
 * Builds the expected SYSBLOB table definition: four columns, a primary index on Id plus a
 * two-column index on Type and Name, and a table descriptor returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public  class SYSBLOB
    {
            public System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol> SYSBLOB_col { get; set; }
           
            public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> SYSBLOB_idx { get; set;}

            public dbCheckShared.stHdrOO4Otbl SYSBLOB_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return SYSBLOB_tab;
            }

        public SYSBLOB()
        {
             // Name is siType 1 with lMaxLen 256 = lPrec + 1. Type starts 10 past Id, Name starts
             // at 20, and CONTENT starts at 276 + 2 = 278.
             SYSBLOB_col = new System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol>() {
                 new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 278, lEndPos = 762, lMaxLen = 484 },
            };
             List<dbCheckShared.stHdrOO4Oindex> ixList = new List<dbCheckShared.stHdrOO4Oindex>();
            SYSBLOB_idx = ixList;
            // This index is added first, which is why siPrimaryIdx below is 0. Adding another
            // index ahead of it would require changing that value.
            SYSBLOB_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                 siColIdxId = new short[] { 1 }});
            // Keys on Type then Name (siColId 2, 3). lKeyLen 268 is (8 + 2) + (256 + 2).
            SYSBLOB_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0 , siFldsInKey = 2, lKeyLen = 268,
                 siColIdxId = new short[] { 2, 3 }});

            // lRecSize 764 is CONTENT's lEndPos 762 plus 2.
            SYSBLOB_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "SYSBLOB",siNumCol = 4,lRecSize = 764,lBufSize = 774,pColumn = SYSBLOB_col, siNumIdx = 2,siPrimaryIdx = 0,pIndex = SYSBLOB_idx };

        }
    }

}
