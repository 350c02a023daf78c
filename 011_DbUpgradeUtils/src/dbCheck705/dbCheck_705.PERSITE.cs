using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PERSITE

    /// <summary>
    /// Expected PERSITE layout for this release. The class is named PERSITE, but its first column
    /// is PerCond, and the table has no single-column key.
    /// </summary>
    public class PERSITE
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PERSITE_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PERSITE_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PERSITE_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            return PERSITE_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PERSITE()
        {
            #region create PERSITE column collection 

            // PerCond spans 0..7 (lMaxLen 6 + 1). Each following siType 2 column takes 8 bytes,
            // with a 2-byte gap between columns, ending with Arch at 79..87.
            PERSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "Site", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Facial1", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "Facial2", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "Facial3", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "Lingual1", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 7, szName = "Lingual2", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 8, szName = "Lingual3", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 9, szName = "Arch", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 }, 
            };

            #endregion

            #region create PERSITE index collection

            // The primary key uses columns 1, 2 and 9, which are not contiguous. lKeyLen = (7 + 2)
            // + (8 + 2) + (8 + 2) = 29, and siFldsInKey 3 must match the three ids.
            PERSITE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERSITE", siIdxId = 1, szName = "PERSITE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1,2,9 } }, 
             };

            #endregion

            #region Create PERSITE table header

            // lRecSize is the Arch end plus 2 (87 + 2 = 89). siNumCol 9 must equal the PERSITE_col
            // count.
            PERSITE_tab = new stHdrOO4Otbl { szTableName = "PERSITE", siNumCol = 9, lRecSize = 89, lBufSize = 138, pColumn = PERSITE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERSITE_idx };

            #endregion
        }
    }
#endregion

}
