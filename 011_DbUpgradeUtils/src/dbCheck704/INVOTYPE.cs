/*
 * Holds the fixed INVOTYPE table layout. The constructor builds six column records and two index
 * records, then a table record over both lists, and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
    {
    public class INVOTYPE
        {
        public List<stHdrOO4Ocol> INVOTYPE_col { get; set; }
        public List<stHdrOO4Oindex> INVOTYPE_idx { get; set; }
        public stHdrOO4Otbl INVOTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return INVOTYPE_tab;
            }

        #region "INVOTYPE_col"

        #endregion

        #region "INVOTYPE_idx"

        #endregion

        #region "INVOTYPE_tab"

        public INVOTYPE()
            {
            // Offsets advance by the previous lEndPos plus 2. InvOType, with siType 96, is 7 wide
            // for lPrec 6, and CONTENT's width of 484 does not follow from its lPrec.
            INVOTYPE_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol(){siColId=1,szName="InvOType",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
new stHdrOO4Ocol(){siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
new stHdrOO4Ocol(){siColId=3,szName="IsExternal",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
new stHdrOO4Ocol(){siColId=4,szName="FilePath",siType=1,lPrec=255,lBegPos=52,lEndPos=308,lMaxLen=256},
new stHdrOO4Ocol(){siColId=5,szName="CONTENT",siType=113,lPrec=1,lBegPos=310,lEndPos=794,lMaxLen=484},
new stHdrOO4Ocol(){siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=796,lEndPos=804,lMaxLen=8},
            };

            // The primary key is on the 7-wide InvOType column, so lKeyLen is 7+2=9. The second
            // index lists no key columns, so its siFldsInKey and lKeyLen are both 0.
            List<stHdrOO4Oindex> _INVOTYPE_idx = new List<stHdrOO4Oindex>();
            _INVOTYPE_idx.Add(new stHdrOO4Oindex(){szTableName="INVOTYPE",siIdxId=1,szName="INVOTYPE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId = new short[] {1,}});
            _INVOTYPE_idx.Add(new stHdrOO4Oindex(){szTableName="INVOTYPE",siIdxId=2,szName="SYS_IL0000035196C00005$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0,siColIdxId = new short[] {}});
            INVOTYPE_idx = _INVOTYPE_idx;

            // siPrimaryIdx 0 is the list position of INVOTYPE_PRIMARY. lRecSize 806 is Inactive's
            // lEndPos 804 plus 2.
            INVOTYPE_tab = new stHdrOO4Otbl(){szTableName="INVOTYPE",siNumCol=6,lRecSize=806,lBufSize=818,pColumn=INVOTYPE_col,siNumIdx=2,siPrimaryIdx=0,pIndex=INVOTYPE_idx};
            }

        #endregion
        }
    }
