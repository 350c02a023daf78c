/*
 * Builds, in its constructor, a fixed description of the LOG table: fifteen columns, three
 * indexes, and a table record with size figures and both lists, which GetTableDefn returns. Only
 * the first index is primary and unique; the other two are non-unique and both include the Action
 * column. The table record is assigned last because it reads the finished column and index lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class LOG {
        public System.Collections.Generic.List<stHdrOO4Ocol> LOG_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> LOG_idx { get; set; }
        public stHdrOO4Otbl LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LOG_tab;
        }

        /// <summary>
        /// lMaxLen is 8 for type codes 2 and 12, and lPrec plus 1 for codes 96 and 1; for example,
        /// Terminal, with lPrec 128, runs from 59 to 188. Each column begins two past the previous
        /// lEndPos, and lRecSize 528 is InstanceID's end, 526, plus 2.
        /// </summary>
        public  LOG() {
            /*
               This method will write the LOG_col array
            */
            LOG_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "LoginHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "Logon", siType = 96, lPrec = 16, lBegPos = 10, lEndPos = 27, lMaxLen = 17},
                new stHdrOO4Ocol(){siColId = 3, szName = "Action", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 59, lEndPos = 188, lMaxLen = 129},
                new stHdrOO4Ocol(){siColId = 7, szName = "AudSID", siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 200, lEndPos = 208, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 9, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 210, lEndPos = 218, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 10, szName = "Application", siType = 2, lPrec = 5, lBegPos = 220, lEndPos = 228, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 11, szName = "IsPINAttempt", siType = 2, lPrec = 5, lBegPos = 230, lEndPos = 238, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 12, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 240, lEndPos = 248, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 13, szName = "AuditStationId", siType = 2, lPrec = 10, lBegPos = 250, lEndPos = 258, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 14, szName = "ServerHost", siType = 1, lPrec = 255, lBegPos = 260, lEndPos = 516, lMaxLen = 256},
                new stHdrOO4Ocol(){siColId = 15, szName = "InstanceID", siType = 2, lPrec = 5, lBegPos = 518, lEndPos = 526, lMaxLen = 8}
            };

            /*
               This method will write the LOG_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is LoginHistory's lMaxLen 8 plus 2.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "LOG",
                siIdxId = 1,
                szName = "LOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1},
            });
            // The key columns, named by siColId, are Terminal, Action and LoginHistory, in that
            // order. lKeyLen 151 is 131 plus 10 plus 10, each term being a column's lMaxLen plus
            // 2.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-1 */
                szTableName = "LOG",
                siIdxId = 2,
                szName = "LOG_TERMINALACTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 151,
                siColIdxId = new short[] {6,3,1},
            });
            // The key is AuditUser, then Action. lKeyLen 20 is two columns of lMaxLen 8, plus 2
            // each.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-2 */
                szTableName = "LOG",
                siIdxId = 3,
                szName = "LOG_USERACTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {12,3},
            });

            // siNumIdx 3 in the table record must be changed whenever an entry is added to or
            // removed from this list. siPrimaryIdx 0 points at the LOG_PRIMARY entry by its list
            // position.
            LOG_idx = temp_idx;

            /*
                This method will write the LOG_tab object 
            */
            LOG_tab = new stHdrOO4Otbl()
            {
                szTableName = "LOG",
                siNumCol = 15,
                lRecSize = 528,
                lBufSize = 586,
                pColumn = LOG_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = LOG_idx,
            };
        }

    }
}
