/*
 * Describes a seven-column table as in-memory records. The header built last refers to the column
 * list and the one-index list created just before it. GetTableDefn returns that header to callers.
 * Its record size and column count follow directly from the column slots, so changing a column
 * means recomputing the header values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CAREQUALITY_EVENTHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_EVENTHIS_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_EVENTHIS_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_EVENTHIS_tab { set; get; }
        /// <summary>
        /// Returns the constructor-built header by reference.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_EVENTHIS_tab;
        }
        public CAREQUALITY_EVENTHIS()
        {
            // All seven columns have 8-byte slots at offsets 0, 10, 20, 30, 40, 50 and 60. This
            // holds for both lPrec 10 and lPrec 5 entries, so precision does not change slot width
            // here.
            CAREQUALITY_EVENTHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "EventHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "EventDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "OtherId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8}
            };
            // The key is only siColId 1 (EventHis). Patient and the other columns are not part of
            // it, and lKeyLen stays at 8 + 2 = 10.
            CAREQUALITY_EVENTHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CAREQUALITY_EVENTHIS", siIdxId = 1, szName = "CAREQUALITY_EVENTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}
            };
            // siNumCol 7 must equal the seven list entries. lRecSize is 68 + 2 = 70.
            CAREQUALITY_EVENTHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CAREQUALITY_EVENTHIS",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = CAREQUALITY_EVENTHIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAREQUALITY_EVENTHIS_idx
            };
        }
    }
}
