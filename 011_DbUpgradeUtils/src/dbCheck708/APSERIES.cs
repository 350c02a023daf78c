/*
 * Describes the APSERIES table as five columns, two indexes and a header. It uses the same build
 * order as the other table classes: columns, then indexes, then the header that points at both
 * lists. GetTableDefn hands the finished header to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class APSERIES
    {
        #region Variables

        private List<stHdrOO4Ocol> _APSERIES_col;
        public List<stHdrOO4Ocol> APSERIES_col
        {
            get { return this._APSERIES_col; }
            set { this._APSERIES_col = value; }
        }

        private List<stHdrOO4Oindex> _APSERIES_idx;
        public List<stHdrOO4Oindex> APSERIES_idx
        {
            get { return this._APSERIES_idx; }
            set { this._APSERIES_idx = value; }
        }

        private stHdrOO4Otbl _APSERIES_tab;
        public stHdrOO4Otbl APSERIES_tab
        {
            get { return this._APSERIES_tab; }
            set { this._APSERIES_tab = value; }
        }
        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return APSERIES_tab;
        }

        /// <summary>
        /// Fills the three properties in the order the header needs them. Each new instance builds
        /// its own lists.
        /// </summary>
        public APSERIES()
        {
            this.APSERIES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The text column Description has lMaxLen 31, one more than its lPrec of 30.
                    // It spans 30 to 61, so BookingOrder starts at 61 + 2 = 63. The record ends at
                    // 71 + 2 = 73, the header's lRecSize.
                    siColId=1, szName="ApSeries", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="SeriesNumber", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=4, szName="Description", siType=1, lPrec=30, lBegPos=30, lEndPos=61, lMaxLen=31
                },
                new stHdrOO4Ocol
                {
                    siColId=5, szName="BookingOrder", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8
                },

            };

            List<stHdrOO4Oindex> oIdxTemp = new List<stHdrOO4Oindex>();
            
                // lKeyLen is 20 for two fields at 10 each. Patient has lPrec 10 and SeriesNumber
                // has 5, so the key length is not the sum of the precisions.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "APSERIES", siIdxId = 1, szName = "APSERIES_PATIENTSERIESNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                });

            
                // This is the second entry, so siPrimaryIdx in the header is 1 (zero-based).
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "APSERIES", siIdxId = 2, szName = "APSERIES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            this.APSERIES_idx = oIdxTemp;

            // siNumCol = 5 and siNumIdx = 2 must match the list counts above. lBufSize is a
            // separate literal and is not derived from the column sizes in this code.
            this.APSERIES_tab = new stHdrOO4Otbl
            {
                szTableName="APSERIES", siNumCol=5, lRecSize=73, lBufSize=90, pColumn=this.APSERIES_col, siNumIdx=2, siPrimaryIdx=1, pIndex=this.APSERIES_idx

            };

        }
    }
}
