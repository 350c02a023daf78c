/*
 * Builds the two-column ISECUREQ table definition with two unique indexes and returns the
 * resulting table record through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
    {
    public class ISECUREQ
        {
        public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }
        public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }
        public stHdrOO4Otbl ISECUREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return ISECUREQ_tab;
            }

        #region "ISECUREQ_col"

        #endregion

        #region "ISECUREQ_idx"

        #endregion

        #region "ISECUREQ_tab"

        public ISECUREQ()
            {
            // Description, with siType 1, is 81 wide for lPrec 80 and starts two past iSecureQ's
            // lEndPos.
            ISECUREQ_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol(){siColId=1,szName="iSecureQ",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol(){siColId=2,szName="Description",siType=1,lPrec=80,lBegPos=10,lEndPos=91,lMaxLen=81},
            };

            // UK1 covers both columns: (8+2)+(81+2)=93. That equals lRecSize, because the two
            // columns fill the whole record.
            List<stHdrOO4Oindex> _ISECUREQ_idx = new List<stHdrOO4Oindex>();
            _ISECUREQ_idx.Add(new stHdrOO4Oindex(){szTableName="ISECUREQ",siIdxId=1,szName="ISECUREQ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {1,}});
            _ISECUREQ_idx.Add(new stHdrOO4Oindex(){szTableName="ISECUREQ",siIdxId=2,szName="ISECUREQ_UK1",siPrimary=0,siUnique=1,siFldsInKey=2,lKeyLen=93,siColIdxId = new short[] {1,2,}});
            ISECUREQ_idx = _ISECUREQ_idx;

            // siPrimaryIdx 0 is ISECUREQ_PRIMARY, the first entry. lRecSize 93 is Description's
            // lEndPos 91 plus 2.
            ISECUREQ_tab = new stHdrOO4Otbl(){szTableName="ISECUREQ",siNumCol=2,lRecSize=93,lBufSize=94,pColumn=ISECUREQ_col,siNumIdx=2,siPrimaryIdx=0,pIndex=ISECUREQ_idx};
            }

        #endregion
        }
    }
