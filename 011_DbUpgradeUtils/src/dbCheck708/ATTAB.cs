/*
 * Describes the ATTAB table: seven columns and two indexes, one of them on an AtSect column that
 * carries the same name as the ATSECT key column. The constructor fills the column list, then the
 * index list, then the header referencing both. Callers read the result through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class ATTAB
    {
        #region Variables

        private List<stHdrOO4Ocol> _ATTAB_col;
        public List<stHdrOO4Ocol> ATTAB_col
        {
            get { return this._ATTAB_col; }
            set { this._ATTAB_col = value; }
        }

        private List<stHdrOO4Oindex> _ATTAB_idx;
        public List<stHdrOO4Oindex> ATTAB_idx
        {
            get { return this._ATTAB_idx; }
            set { this._ATTAB_idx = value; }
        }

        private stHdrOO4Otbl _ATTAB_tab;
        public stHdrOO4Otbl ATTAB_tab
        {
            get { return this._ATTAB_tab; }
            set { this._ATTAB_tab = value; }
        }
        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATTAB_tab;
        }

        public ATTAB()
        {
            this.ATTAB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The first three columns sit at 0, 10 and 20. Description takes 30 to 51
                    // (lMaxLen 21), so Type begins at 53, and later columns step by 10 to end at
                    // 81. That gives lRecSize 83.
                    siColId=1, szName="AtTab", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="AtSect", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=4, szName="Description", siType=1, lPrec=20, lBegPos=30, lEndPos=51, lMaxLen=21
                },
                new stHdrOO4Ocol
                {
                    siColId=5, szName="Type", siType=2, lPrec=5, lBegPos=53, lEndPos=61, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=6, szName="Inactive", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=7, szName="AvailablePa", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8
                },

            };

            List<stHdrOO4Oindex> oIdxTemp = new List<stHdrOO4Oindex>();
            
                // This non-unique lookup key on column 2, AtSect, lets many rows share one AtSect
                // value.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "ATTAB", siIdxId = 1, szName = "ATTAB_ATSECT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });

            
                // This is the primary, unique key on AtTab. It is the second list entry, so the
                // header's siPrimaryIdx is 1.
                oIdxTemp.Add(new stHdrOO4Oindex
                {
                    szTableName = "ATTAB", siIdxId = 2, szName = "ATTAB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            this.ATTAB_idx = oIdxTemp;

            // siNumCol 7 and siNumIdx 2 mirror the list counts and need editing with them. The
            // lists assigned above become pColumn and pIndex.
            this.ATTAB_tab = new stHdrOO4Otbl
            {
                szTableName="ATTAB", siNumCol=7, lRecSize=83, lBufSize=114, pColumn=this.ATTAB_col, siNumIdx=2, siPrimaryIdx=1, pIndex=this.ATTAB_idx

            };

        }
    }
}
