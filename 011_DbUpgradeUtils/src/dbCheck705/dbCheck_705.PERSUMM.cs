using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PERSUMM

    /// <summary>
    /// Expected PERSUMM layout for this release. Its FunctionName column makes it the widest of the
    /// three-column tables here.
    /// </summary>
    public class PERSUMM
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PERSUMM_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PERSUMM_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PERSUMM_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            return PERSUMM_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PERSUMM()
        {
            #region create PERSUMM column collection 

            // FunctionName has lPrec 50 and lMaxLen 51, placed at 42..93 after Description ends at
            // 40 plus a 2-byte gap.
            PERSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51 }, 
            };

            #endregion

            #region create PERSUMM index collection

            // lKeyLen is the PerSumm lMaxLen plus 2 (7 + 2 = 9).
            PERSUMM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERSUMM", siIdxId = 1, szName = "PERSUMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }, 
             };

            #endregion

            #region Create PERSUMM table header

            // lRecSize is 93 + 2 = 95. siNumCol 3 and siNumIdx 1 must match the two lists.
            PERSUMM_tab = new stHdrOO4Otbl { szTableName = "PERSUMM", siNumCol = 3, lRecSize = 95, lBufSize = 102, pColumn = PERSUMM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERSUMM_idx };

            #endregion
        }
    }
#endregion

}
