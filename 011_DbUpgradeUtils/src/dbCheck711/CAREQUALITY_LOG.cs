/*
 * Captures an eight-column table layout in which three columns carry wide 484-byte slots. The
 * constructor fills the column list, a single primary index on the first column, and a header
 * pointing at both. GetTableDefn returns that header. The record size is the end of the last slot
 * plus the usual two-byte gap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CAREQUALITY_LOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_LOG_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_LOG_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_LOG_tab { set; get; }
        /// <summary>
        /// Returns the header reference held by this instance.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_LOG_tab;
        }
        public CAREQUALITY_LOG()
        {
            // The four 8-byte columns occupy 0–38. URL, BODY and RESPONSE then sit at 40–524,
            // 526–1010 and 1012–1496, and OrganizationOID takes 256 bytes at 1498–1754. Each
            // offset is the previous end plus two.
            CAREQUALITY_LOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "SessionId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "URL", siType = 112, lPrec = 1, lBegPos = 40, lEndPos = 524, lMaxLen = 484},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "BODY", siType = 112, lPrec = 1, lBegPos = 526, lEndPos = 1010, lMaxLen = 484},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "RESPONSE", siType = 112, lPrec = 1, lBegPos = 1012, lEndPos = 1496, lMaxLen = 484},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "OrganizationOID", siType = 1, lPrec = 255, lBegPos = 1498, lEndPos = 1754, lMaxLen = 256}
            };
            // The key covers Id alone: 8 + 2 = 10 bytes.
            CAREQUALITY_LOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CAREQUALITY_LOG", siIdxId = 1, szName = "CAREQUALITY_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}
            };
            // siNumCol 8 matches the list. lRecSize is 1754 + 2 = 1756.
            CAREQUALITY_LOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CAREQUALITY_LOG",
                siNumCol = 8,
                lRecSize = 1756,
                lBufSize = 1786,
                pColumn = CAREQUALITY_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAREQUALITY_LOG_idx
            };
        }
    }
}
