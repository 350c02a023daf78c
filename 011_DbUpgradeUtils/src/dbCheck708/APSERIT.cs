/*
 * Describes the APSERIT table: six columns, one of them a 4001-byte text field, and a single
 * unique primary index on a pair of columns. Columns, index list and header are built in that
 * order so the header can reference both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class APSERIT
    {
        #region Variables

        private List<stHdrOO4Ocol> _APSERIT_col;
        public List<stHdrOO4Ocol> APSERIT_col
        {
            get { return this._APSERIT_col; }
            set { this._APSERIT_col = value; }
        }

        private List<stHdrOO4Oindex> _APSERIT_idx;
        public List<stHdrOO4Oindex> APSERIT_idx
        {
            get { return this._APSERIT_idx; }
            set { this._APSERIT_idx = value; }
        }

        private stHdrOO4Otbl _APSERIT_tab;
        public stHdrOO4Otbl APSERIT_tab
        {
            get { return this._APSERIT_tab; }
            set { this._APSERIT_tab = value; }
        }
        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return APSERIT_tab;
        }

        public APSERIT()
        {
            this.APSERIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Small fields advance by 10 bytes each, from 0 to 40. Note begins at 50, has
                    // lMaxLen 4001 (lPrec 4000 + 1) and ends at 4051. That gives lRecSize 4051 + 2
                    // = 4053.
                    siColId=1, szName="ApSeries", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=4, szName="Interval", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=5, szName="IntervalType", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=6, szName="Note", siType=1, lPrec=4000, lBegPos=50, lEndPos=4051, lMaxLen=4001
                },

            };

            List<stHdrOO4Oindex> oIdxTemp = new List<stHdrOO4Oindex>();
            
                // The only index is the primary one, keyed on ApSeries plus Appointment. Being
                // unique, it lets the same ApSeries value repeat only with different Appointment
                // values. Two fields give lKeyLen 20.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "APSERIT", siIdxId = 1, szName = "APSERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                });

            this.APSERIT_idx = oIdxTemp;

            // siPrimaryIdx is 0 because the primary index is the only, and therefore first, list
            // entry.
            this.APSERIT_tab = new stHdrOO4Otbl
            {
                szTableName="APSERIT", siNumCol=6, lRecSize=4053, lBufSize=4078, pColumn=this.APSERIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.APSERIT_idx

            };

        }
    }
}
