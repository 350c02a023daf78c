/*
 * Holds a fixed description of a five-column log table: column slots, one single-column primary
 * index, and a header tying them together. Everything is set in the constructor from literals.
 * GetTableDefn returns that header, whose pColumn and pIndex are the very lists exposed by the
 * other two properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CAREQUALITY_ERROR_LOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_ERROR_LOG_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_ERROR_LOG_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_ERROR_LOG_tab { set; get; }
        /// <summary>
        /// Returns the stored header reference, so callers share one mutable object with this
        /// instance.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_ERROR_LOG_tab;
        }
        public CAREQUALITY_ERROR_LOG()
        {
            // Slots run 0–8, 10–18, 20–28, 30–286 and 288–772, each starting two bytes after the
            // previous end. The ERROR column alone spans 484 bytes, which dominates the record
            // size.
            CAREQUALITY_ERROR_LOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "LogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Application", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 288, lEndPos = 772, lMaxLen = 484}
            };
            // A single-column key on siColId 1 (Id) gives lKeyLen 8 + 2 = 10, following the same
            // slot-plus-gap rule as the column layout.
            CAREQUALITY_ERROR_LOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CAREQUALITY_ERROR_LOG", siIdxId = 1, szName = "CAREQUALITY_ERROR_LOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}
            };
            // siNumCol 5 and siNumIdx 1 match the list counts. lRecSize is 772 + 2 = 774. If the
            // lists are replaced later through their setters, pColumn and pIndex keep the old list
            // objects.
            CAREQUALITY_ERROR_LOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CAREQUALITY_ERROR_LOG",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 790,
                pColumn = CAREQUALITY_ERROR_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAREQUALITY_ERROR_LOG_idx
            };
        }
    }
}
