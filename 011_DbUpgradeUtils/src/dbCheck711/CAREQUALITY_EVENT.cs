/*
 * Defines a five-column table whose primary key spans three columns rather than one. The
 * constructor builds the column list, then the index list, then the header that references both.
 * GetTableDefn exposes that header unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CAREQUALITY_EVENT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_EVENT_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_EVENT_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_EVENT_tab { set; get; }
        /// <summary>
        /// Hands back the shared header object built by the constructor.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_EVENT_tab;
        }
        public CAREQUALITY_EVENT()
        {
            // Every column uses an 8-byte slot, even where lPrec is 5 instead of 10. So the
            // offsets step by 10: 0, 10, 20, 30, 40.
            CAREQUALITY_EVENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "EventDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "OtherId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8}
            };
            // The key lists siColId values 1, 2 and 5 (Patient, EventType, OtherId) and skips
            // EventDate and Status. lKeyLen is 3 × (8 + 2) = 30, so adding or removing a key
            // column means changing siFldsInKey and lKeyLen together.
            CAREQUALITY_EVENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CAREQUALITY_EVENT", siIdxId = 1, szName = "CAREQUALITY_EVENT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new Int16[]{1,2,5}}
            };
            // lRecSize is the last end, 48, plus two: 50.
            CAREQUALITY_EVENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CAREQUALITY_EVENT",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = CAREQUALITY_EVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAREQUALITY_EVENT_idx
            };
        }
    }
}
