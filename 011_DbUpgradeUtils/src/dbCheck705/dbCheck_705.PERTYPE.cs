using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PERTYPE

    /// <summary>
    /// Expected PERTYPE layout for this release. Its columns, key and sizes are identical to
    /// PERPROG apart from the names.
    /// </summary>
    public class PERTYPE
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PERTYPE_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PERTYPE_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            return PERTYPE_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PERTYPE()
        {
            #region create PERTYPE column collection 

            // PerType ends at 7 (lMaxLen 6 + 1), so Description starts at 9. Status takes a fixed
            // 8 bytes at 42..50.
            PERTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }, 
            };

            #endregion

            #region create PERTYPE index collection

            // lKeyLen is 7 + 2 = 9 for the single siType 96 key column.
            PERTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERTYPE", siIdxId = 1, szName = "PERTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }, 
             };

            #endregion

            #region Create PERTYPE table header

            // lRecSize is 50 + 2 = 52, and lBufSize 58 matches PERPROG. Keep the two in step only
            // if their layouts still match.
            PERTYPE_tab = new stHdrOO4Otbl { szTableName = "PERTYPE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PERTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERTYPE_idx };

            #endregion
        }
    }
#endregion

}
