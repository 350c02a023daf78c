using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of PROCTYPE: three string columns, each one byte longer than its precision
    /// (7 to 8, 6 to 7, 2 to 3). The primary key covers Procedure and Service. Its length of 19 is
    /// each key column's lMaxLen plus 2, summed: (8+2) + (7+2).
    /// </summary>
    public class PROCTYPE
    {
        /* The columns of the PROCTYPE table */
        public List<dbCheckShared.stHdrOO4Ocol> PROCTYPE_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Service", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ServiceType", siType = dbCheckShared.ccTypes.ccSTRING, lPrec = 2, lBegPos = 19, lEndPos = 22, lMaxLen = 3 },
        };

        /* The indexes of the PROCTYPE table */
        public List<dbCheckShared.stHdrOO4Oindex> PROCTYPE_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "PROCTYPE", siIdxId = 1, szName = "PROCTYPE_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } },
        };

        // This is the definition of the PROCTYPE table itself
        public dbCheckShared.stHdrOO4Otbl PROCTYPE_tab { get; set; }

        /// <summary>
        /// Field initializers have already filled PROCTYPE_col and PROCTYPE_idx before this body
        /// assigns them to the table definition.
        /// </summary>
        public PROCTYPE()
        {
            // The record size of 24 is the last column's end, 22, plus the two-byte gap used
            // between columns. siNumCol 3 must equal the number of entries in PROCTYPE_col.
            PROCTYPE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PROCTYPE",                  // Table Name
                siNumCol = 3,                           // Number of columns
                lRecSize = 24,                         // Record Size
                lBufSize = 30,                         // Buffer Size
                pColumn = PROCTYPE_col,               // Pointer to header column data
                siNumIdx = 1,                           // Number of indexes
                siPrimaryIdx = 0,                           // Which is the Primary index, zero if none
                pIndex = PROCTYPE_idx                 // Pointer to header index data
            };
        }

        /// <summary>
        /// Hands out the shared definition instance, so changes made by the caller are visible
        /// here.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }
    }
}
