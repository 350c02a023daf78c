/*
 * Describes the ATSECT table: four columns, including a 21-byte text field, and one unique primary
 * index on the first column. The lists are built first and the header last, so the header can
 * reference them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ATSECT
    {
        #region Variables

        private List<stHdrOO4Ocol> _ATSECT_col;
        public List<stHdrOO4Ocol> ATSECT_col
        {
            get { return this._ATSECT_col; }
            set { this._ATSECT_col = value; }
        }

        private List<stHdrOO4Oindex> _ATSECT_idx;
        public List<stHdrOO4Oindex> ATSECT_idx
        {
            get { return this._ATSECT_idx; }
            set { this._ATSECT_idx = value; }
        }

        private stHdrOO4Otbl _ATSECT_tab;
        public stHdrOO4Otbl ATSECT_tab
        {
            get { return this._ATSECT_tab; }
            set { this._ATSECT_tab = value; }
        }
        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATSECT_tab;
        }

        public ATSECT()
        {
            this.ATSECT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description has lMaxLen 21 (lPrec 20 + 1) and spans 20 to 41. Inactive
                    // therefore begins at 41 + 2 = 43 and ends at 51, so lRecSize is 53.
                    siColId=1, szName="AtSect", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="Order", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="Description", siType=1, lPrec=20, lBegPos=20, lEndPos=41, lMaxLen=21
                },
                new stHdrOO4Ocol
                {
                    siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8
                },

            };

            List<stHdrOO4Oindex> oIdxTemp = new List<stHdrOO4Oindex>();
            
                // The single index is unique on AtSect, so no two rows may share that value.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "ATSECT", siIdxId = 1, szName = "ATSECT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            this.ATSECT_idx = oIdxTemp;

            // siPrimaryIdx is 0 because the list has one entry. lBufSize 66 is a literal and is
            // not computed from the columns.
            this.ATSECT_tab = new stHdrOO4Otbl
            {
                szTableName="ATSECT", siNumCol=4, lRecSize=53, lBufSize=66, pColumn=this.ATSECT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.ATSECT_idx

            };

        }
    }
}
