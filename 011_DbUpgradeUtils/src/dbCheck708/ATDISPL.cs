/*
 * Describes the three-column ATDISPL table with a unique primary index on its first column. The
 * lists are built before the header that points at them, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ATDISPL
    {
        #region Variables

        private List<stHdrOO4Ocol> _ATDISPL_col;
        public List<stHdrOO4Ocol> ATDISPL_col
        {
            get { return this._ATDISPL_col; }
            set { this._ATDISPL_col = value; }
        }

        private List<stHdrOO4Oindex> _ATDISPL_idx;
        public List<stHdrOO4Oindex> ATDISPL_idx
        {
            get { return this._ATDISPL_idx; }
            set { this._ATDISPL_idx = value; }
        }

        private stHdrOO4Otbl _ATDISPL_tab;
        public stHdrOO4Otbl ATDISPL_tab
        {
            get { return this._ATDISPL_tab; }
            set { this._ATDISPL_tab = value; }
        }
        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATDISPL_tab;
        }

        public ATDISPL()
        {
            this.ATDISPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets step by 10 (0, 10, 20), with each column 8 bytes long. The record
                    // ends at 28 + 2 = 30, matching lRecSize.
                    siColId=1, szName="AtDisplay", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="ModuleID", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="AtTab", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8
                },

            };

            List<stHdrOO4Oindex> oIdxTemp = new List<stHdrOO4Oindex>();
            
                // The primary key is AtDisplay alone. ModuleID and AtTab have no index in this
                // definition.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "ATDISPL", siIdxId = 1, szName = "ATDISPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            this.ATDISPL_idx = oIdxTemp;

            // The counts and sizes repeat those of ATACCESS (3 columns, 30 and 42 bytes). Each
            // value is still typed here separately and must be kept in step with this table's own
            // lists.
            this.ATDISPL_tab = new stHdrOO4Otbl
            {
                szTableName="ATDISPL", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=this.ATDISPL_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.ATDISPL_idx

            };

        }
    }
}
