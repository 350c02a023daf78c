using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PERPROG

    /// <summary>
    /// Expected PERPROG layout for this release. The layout is the same as PERTYPE, including
    /// sizes.
    /// </summary>
    public class PERPROG
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PERPROG_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PERPROG_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PERPROG_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            return PERPROG_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PERPROG()
        {
            #region create PERPROG column collection 

            // The siType 96 key column has lMaxLen lPrec + 1 = 7, so Description starts at 7 + 2 =
            // 9. Status is a siType 2 column of 8 bytes at 42..50.
            PERPROG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerProg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }, 
            };

            #endregion

            #region create PERPROG index collection

            // lKeyLen is the PerProg lMaxLen plus 2 (7 + 2 = 9). This differs from the 10 used
            // when the key is an 8-byte siType 2 column.
            PERPROG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERPROG", siIdxId = 1, szName = "PERPROG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }, 
             };

            #endregion

            #region Create PERPROG table header

            // lRecSize is the Status end plus 2 (50 + 2 = 52). siPrimaryIdx 0 points at the only
            // index.
            PERPROG_tab = new stHdrOO4Otbl { szTableName = "PERPROG", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PERPROG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERPROG_idx };

            #endregion
        }
    }
#endregion

}
