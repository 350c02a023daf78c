/*
 * Defines the LOG table layout: thirteen columns, three indexes and a header built from them. Only
 * the first index is primary and unique; the other two have siUnique 0 and combine several
 * columns. The constructor must create both lists before the header, because the header copies
 * their counts, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
    {
    //============================================================        
    public class LOG
        {


        public List<stHdrOO4Ocol> LOG_col { get; set; }
        public List<stHdrOO4Oindex> LOG_idx { get; set; }
        public stHdrOO4Otbl LOG_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return LOG_tab;
            }

        /// <summary>
        /// Width follows siType: siType 2 and 12 columns are 8 wide, and siType 96 and 1 columns
        /// take lPrec + 1 (Terminal: 128 → 129). Each lBegPos is the previous lEndPos + 2, so
        /// Terminal spans 59–188 and AudSID starts at 190.
        /// </summary>
        public LOG()
            {
            // define column for this table
            LOG_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol  {siColId = 1, szName = "LoginHistory" , siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 2, szName = "Logon" , siType = 96, lPrec = 16, lBegPos = 10, lEndPos = 27, lMaxLen = 17},
                new stHdrOO4Ocol  {siColId = 3, szName = "Action" , siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 4, szName = "Date" , siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 5, szName = "Time" , siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 6, szName = "Terminal" , siType = 1, lPrec = 128, lBegPos = 59, lEndPos = 188, lMaxLen = 129},
                new stHdrOO4Ocol  {siColId = 7, szName = "AudSID" , siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 8, szName = "User" , siType = 2, lPrec = 10, lBegPos = 200, lEndPos = 208, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 9, szName = "StationId" , siType = 2, lPrec = 10, lBegPos = 210, lEndPos = 218, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 10, szName = "Application" , siType = 2, lPrec = 5, lBegPos = 220, lEndPos = 228, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 11, szName = "IsPINAttempt" , siType = 2, lPrec = 5, lBegPos = 230, lEndPos = 238, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 12, szName = "AuditUser" , siType = 2, lPrec = 10, lBegPos = 240, lEndPos = 248, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 13, szName = "AuditStationId" , siType = 2, lPrec = 10, lBegPos = 250, lEndPos = 258, lMaxLen = 8},
                };

            List<stHdrOO4Oindex> stIndexX = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is LoginHistory's lMaxLen of 8 plus 2.
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "LOG",
                siIdxId = 1,
                szName = "LOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
                }
                );

            // siColIdxId names the key columns by siColId, here out of column order: Terminal,
            // Action, LoginHistory. lKeyLen 151 adds lMaxLen + 2 for each of them: (129 + 2) + (8
            // + 2) + (8 + 2).
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "LOG",
                siIdxId = 2,
                szName = "LOG_TERMINALACTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 151,
                siColIdxId = new short[] { 6, 3, 1 }
                }
                );

            // The key is AuditUser then Action, and lKeyLen 20 is 2 × (8 + 2).
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "LOG",
                siIdxId = 3,
                szName = "LOG_USERACTION",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 12, 3}
                }
                );




            LOG_idx = stIndexX;


            // lRecSize 260 is the last lEndPos, 258, plus 2. siPrimaryIdx 0 selects LOG_PRIMARY,
            // the first of the three entries in pIndex.
            LOG_tab = new stHdrOO4Otbl
                {
                szTableName = "LOG",
                siNumCol = (short)LOG_col.Count,
                lRecSize = 260,
                lBufSize = 314,
                pColumn = LOG_col,
                siNumIdx = (short)LOG_idx.Count,
                siPrimaryIdx = 0,
                pIndex = LOG_idx

                };

            }  // LOG() constructor


        }
    }
