using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of PROCTBL: three columns, keyed on ProcTbl alone. Description is a string
    /// with lPrec 30 and lMaxLen 31, one byte more than its precision, so it spans 10 to 41. Order
    /// then starts at 43. The record size of 53 is the last end, 51, plus 2. The key length of 10
    /// is ProcTbl's 8 bytes plus 2.
    /// </summary>
    public class PROCTBL
    {
        /* The columns of the PROCTBL table */
        public List<dbCheckShared.stHdrOO4Ocol> PROCTBL_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ProcTbl", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Order", siType = dbCheckShared.ccTypes.ccSIBINARY, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
        };

        /* The indexes of the PROCTBL table */
        public List<dbCheckShared.stHdrOO4Oindex> PROCTBL_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCTBL", siIdxId = 1, szName = "PROCTBL_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
        };

        // This is the definition of the PROCTBL table itself
        public dbCheckShared.stHdrOO4Otbl PROCTBL_tab { get; set; }

        /// <summary>
        /// The column and index lists are built by field initializers before this runs, so pColumn
        /// and pIndex get populated lists.
        /// </summary>
        public PROCTBL()
        {
            // siNumCol 3 and lRecSize 53 are not derived from PROCTBL_col. Update them together
            // with the column list, or the definition no longer matches its own columns.
            PROCTBL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PROCTBL",              // Table Name
                siNumCol = 3,                       // Number of columns
                lRecSize = 53,                     // Record Size
                lBufSize = 58,                     // Buffer Size
                pColumn = PROCTBL_col,             // Pointer to header column data
                siNumIdx = 1,                       // Number of indexes
                siPrimaryIdx = 0,                       // Which is the Primary index, zero if none
                pIndex = PROCTBL_idx               // Pointer to header index data
            };
        }

        /// <summary>
        /// Returns the same instance built in the constructor, not a copy.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }
    }
}
