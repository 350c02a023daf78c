/*
 * Builds, in memory, a fixed description of the APPTRX table: seven columns with their byte
 * positions, four indexes, and a table header that points at both lists. The constructor fills the
 * column list first, then the index list, then the header that references them, so GetTableDefn
 * returns a complete definition as soon as the object exists. Every value is a literal. Changing
 * the layout therefore means editing the offsets, the counts and the header sizes together.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class APPTRX
    {
        #region Variables

        /// <summary>
        /// Column layout in siColId order. After construction, the header's pColumn holds this same
        /// list object.
        /// </summary>
        private List<stHdrOO4Ocol> _APPTRX_col;
        public List<stHdrOO4Ocol> APPTRX_col
        {
            get { return this._APPTRX_col; }
            set { this._APPTRX_col = value; }
        }

        private List<stHdrOO4Oindex> _APPTRX_idx;
        public List<stHdrOO4Oindex> APPTRX_idx
        {
            get { return this._APPTRX_idx; }
            set { this._APPTRX_idx = value; }
        }

        private stHdrOO4Otbl _APPTRX_tab;
        public stHdrOO4Otbl APPTRX_tab
        {
            get { return this._APPTRX_tab; }
            set { this._APPTRX_tab = value; }
        }
        #endregion

        /// <summary>
        /// Returns the header built in the constructor, or whatever APPTRX_tab was last set to.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTRX_tab;
        }

        public APPTRX()
        {
            this.APPTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column starts two bytes after the previous one ends, and lEndPos is
                    // lBegPos plus lMaxLen. So AppTrx spans 0 to 8 and Appointment begins at 8 + 2
                    // = 10. The header's lRecSize of 70 is the last lEndPos, 68, plus the same 2.
                    siColId=1, szName="AppTrx", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=5, szName="Treatment", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=6, szName="Procedure", siType=96, lPrec=7, lBegPos=50, lEndPos=58, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=7, szName="Date", siType=12, lPrec=1, lBegPos=60, lEndPos=68, lMaxLen=8
                },

            };

            // Index entries name their key columns by siColId, not by list position, so { 2 }
            // below means Appointment.
            List<stHdrOO4Oindex> oIdxTemp = new List<stHdrOO4Oindex>();
            
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "APPTRX", siIdxId = 1, szName = "APPTRX_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

            
                // lKeyLen is 10 per key field, so four fields give 40, even though Type and
                // Treatment have lPrec 5.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "APPTRX", siIdxId = 2, szName = "APPTRX_APPTRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40,
                    siColIdxId = new short[] { 2, 3, 4, 5 }
                });

            
                // This primary index is third in the list. That is why the header's siPrimaryIdx
                // is 2: it counts list positions from zero and does not use siIdxId.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "APPTRX", siIdxId = 3, szName = "APPTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "APPTRX", siIdxId = 4, szName = "APPTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,
                    siColIdxId = new short[] { 3, 4, 5 }
                });

            this.APPTRX_idx = oIdxTemp;

            // This step runs last because pColumn and pIndex take the lists assigned above; built
            // earlier, they would be null. siNumCol (7) and siNumIdx (4) repeat the list counts by
            // hand and must change with the lists. Reassigning APPTRX_col or APPTRX_idx later does
            // not update pColumn or pIndex.
            this.APPTRX_tab = new stHdrOO4Otbl
            {
                szTableName="APPTRX", siNumCol=7, lRecSize=70, lBufSize=98, pColumn=this.APPTRX_col, siNumIdx=4, siPrimaryIdx=2, pIndex=this.APPTRX_idx

            };

        }
    }
}
