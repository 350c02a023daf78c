using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Layout of the CRPROC table, compared against the live database. Each record holds two
    /// columns: a ConsReq number and a Procedure string. Both columns together form the only key,
    /// which is unique.
    /// </summary>
    public class CRPROC
    {
        #region  -- Dependency Variables
        #endregion  -- Dependency Variables

        #region --  Static Table Definition
        // CRPROC Record size is 20, total 2 fields,1 index;
        //  Field Info
        public List<stHdrOO4Ocol> CRPROC_col { get; set; }
        #endregion  -- Static Table Definition

        // table structure information 
        public List<stHdrOO4Oindex> CRPROC_idx { get; set; }
        public stHdrOO4Otbl CRPROC_tab { get; set; }
        /// <summary>
        /// Returns the table description built in the constructor. Nothing is copied, so any change
        /// the caller makes alters this instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPROC_tab;
        }

        public CRPROC()
        {
            // Each column starts two bytes after the previous one ends. ConsReq ends at 8, so
            // Procedure begins at 10. The last end plus 2 gives the record size: 18 + 2 = 20.
            CRPROC_col = new List<stHdrOO4Ocol>
            {
                // CRPROC Record size 20;
                //  field: Reason for Cons Request, ConsReq, ConsReq Type Number[10] : [0 - 8]
                new stHdrOO4Ocol{siColId=1, szName="ConsReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                //			    field description: Cons Procedure
                //  field: Consolidations Procedure, Procedure, CRProc Type String[7] : [10 - 18]
                new stHdrOO4Ocol{siColId=2, szName="Procedure",siType=96,lPrec=7,lBegPos=10,lEndPos=18,lMaxLen=8},
                //			    field description: Consolidations Procedure
            };

         // siColIdxId lists siColId values, which count from 1, not list positions. lKeyLen 20
         // matches the record size because both columns are in the key.
         CRPROC_idx = new List<stHdrOO4Oindex>
         {
                new stHdrOO4Oindex
				{
					szTableName="CRPROC",siIdxId=1,szName="CRPROC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,
					siColIdxId = new short[] { 1, 2, },
                },

            };

            // siNumCol must equal the column count, and siNumIdx must equal the index count.
            // siPrimaryIdx 0 is the zero-based position of CRPROC_PRIMARY in pIndex.
            CRPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPROC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = CRPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPROC_idx
            };

        }
    }
}
