/*
 * Describes the three-column ATACCESS table, whose only index is a unique primary key over its
 * first two columns. The column list, index list and header are built in that order, and
 * GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ATACCESS
    {
        #region Variables

        private List<stHdrOO4Ocol> _ATACCESS_col;
        public List<stHdrOO4Ocol> ATACCESS_col
        {
            get { return this._ATACCESS_col; }
            set { this._ATACCESS_col = value; }
        }

        private List<stHdrOO4Oindex> _ATACCESS_idx;
        public List<stHdrOO4Oindex> ATACCESS_idx
        {
            get { return this._ATACCESS_idx; }
            set { this._ATACCESS_idx = value; }
        }

        private stHdrOO4Otbl _ATACCESS_tab;
        public stHdrOO4Otbl ATACCESS_tab
        {
            get { return this._ATACCESS_tab; }
            set { this._ATACCESS_tab = value; }
        }
        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATACCESS_tab;
        }

        public ATACCESS()
        {
            this.ATACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Three 8-byte columns sit 10 bytes apart (0, 10, 20). The last ends at 28, so
                    // lRecSize is 28 + 2 = 30.
                    siColId=1, szName="AtTab", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="Access", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8
                },

            };

            List<stHdrOO4Oindex> oIdxTemp = new List<stHdrOO4Oindex>();
            
                // The key combines AtTab and SLevel and is unique. Each pair may appear once,
                // while either value alone may repeat. lKeyLen is 2 × 10 = 20.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "ATACCESS", siIdxId = 1, szName = "ATACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                });

            this.ATACCESS_idx = oIdxTemp;

            // With one index, siPrimaryIdx is 0. siNumCol 3 and siNumIdx 1 match the lists above.
            this.ATACCESS_tab = new stHdrOO4Otbl
            {
                szTableName="ATACCESS", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=this.ATACCESS_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.ATACCESS_idx

            };

        }
    }
}
