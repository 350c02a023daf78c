using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PERMETH

    /// <summary>
    /// Expected PERMETH layout for this release. Every value is a fixed literal, so any change here
    /// changes what the integrity check accepts as correct.
    /// </summary>
    public class PERMETH
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PERMETH_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PERMETH_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PERMETH_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            return PERMETH_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PERMETH()
        {
            #region create PERMETH column collection 

            // Each column starts two bytes after the previous one ends. For example, PerMeth ends
            // at 8, so Description begins at 10. The siType 2 column spans 8 bytes, and the siType
            // 1 column's lMaxLen is lPrec + 1 (30 + 1 = 31).
            PERMETH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerMeth", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }, 
            };

            #endregion

            #region create PERMETH index collection

            // lKeyLen is the key column's lMaxLen plus 2 (8 + 2 = 10). siColIdxId lists 1-based
            // siColId values, not list positions.
            PERMETH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERMETH", siIdxId = 1, szName = "PERMETH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
             };

            #endregion

            #region Create PERMETH table header

            // lRecSize is the last lEndPos plus 2 (41 + 2 = 43). siNumCol and siNumIdx must match
            // the list counts. siPrimaryIdx is the 0-based position of PERMETH_PRIMARY in
            // PERMETH_idx.
            PERMETH_tab = new stHdrOO4Otbl { szTableName = "PERMETH", siNumCol = 2, lRecSize = 43, lBufSize = 46, pColumn = PERMETH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERMETH_idx };

            #endregion
        }
    }
#endregion

}
