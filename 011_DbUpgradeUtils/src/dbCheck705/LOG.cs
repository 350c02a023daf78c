/*
 * Defines the LOG table layout: fifteen column entries, three index entries and a table entry that
 * points at both lists, all built by the constructor and returned by GetTableDefn. Only the first
 * index has siPrimary and siUnique set to 1; the other two are composite keys with both flags at
 * 0. Columns of siType 2 or 12 take 8 bytes, and those of siType 96 or 1 take lPrec plus 1. Each
 * column begins two bytes after the previous lEndPos, and lEndPos is lBegPos plus lMaxLen.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// The three public properties are the only state; the constructor fills them and GetTableDefn
    /// reads one of them.
    /// </summary>
    public class LOG
    {
        #region Private/Default Variables
        #endregion

        #region Properties
        public List<stHdrOO4Ocol> LOG_col { get; set; }        // column defs
        public List<stHdrOO4Oindex> LOG_idx { get; set; }       // index defs
        public stHdrOO4Otbl LOG_tab { get; set; }     // table defn
        #endregion

        #region Methods
        #region Public Methods
        #endregion

        #region Private Methods
        #endregion
        #endregion

        #region Function/Property/Event Handlers
        #endregion

        /// <summary>
        /// Returns LOG_tab directly without rebuilding anything, so it reflects any replacement
        /// made through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LOG_tab;
        }


        /// <summary>
        /// Columns are built first, then indexes, then the table entry, because the table entry
        /// takes both lists at the moment it is created.
        /// </summary>
        public LOG()
        {
            // The two wide columns shape the layout. Terminal starts at 59 with lMaxLen 129 and
            // ends at 188, so AudSID starts at 190. ServerHost's 256 bytes run from 260 to 516,
            // which pushes InstanceID to 518.
            LOG_col = new List<stHdrOO4Ocol>()
            {
                    new stHdrOO4Ocol() {
                        // siColId runs from 1 to 15 in list order. The index entries below name
                        // columns by these numbers, so reordering this list without renumbering
                        // would change which columns the keys use.
                        siColId  =  1,
                        szName  =  "LoginHistory",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  0,
                        lEndPos  =  8,
                        lMaxLen  =  8
                     }, //LoginHistory
    new stHdrOO4Ocol() {
                        siColId  =  2,
                        szName  =  "Logon",
                        siType  =  96,
                        lPrec  =  16,
                        lBegPos  =  10,
                        lEndPos  =  27,
                        lMaxLen  =  17
                     }, //Logon
    new stHdrOO4Ocol() {
                        siColId  =  3,
                        szName  =  "Action",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  29,
                        lEndPos  =  37,
                        lMaxLen  =  8
                     }, //Action
    new stHdrOO4Ocol() {
                        siColId  =  4,
                        szName  =  "Date",
                        siType  =  12,
                        lPrec  =  1,
                        lBegPos  =  39,
                        lEndPos  =  47,
                        lMaxLen  =  8
                     }, //Date
    new stHdrOO4Ocol() {
                        siColId  =  5,
                        szName  =  "Time",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  49,
                        lEndPos  =  57,
                        lMaxLen  =  8
                     }, //Time
    new stHdrOO4Ocol() {
                        siColId  =  6,
                        szName  =  "Terminal",
                        siType  =  1,
                        lPrec  =  128,
                        lBegPos  =  59,
                        lEndPos  =  188,
                        lMaxLen  =  129
                     }, //Terminal
    new stHdrOO4Ocol() {
                        siColId  =  7,
                        szName  =  "AudSID",
                        siType  =  2,
                        lPrec  =  0,
                        lBegPos  =  190,
                        lEndPos  =  198,
                        lMaxLen  =  8
                     }, //AudSID
    new stHdrOO4Ocol() {
                        siColId  =  8,
                        szName  =  "User",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  200,
                        lEndPos  =  208,
                        lMaxLen  =  8
                     }, //User
    new stHdrOO4Ocol() {
                        siColId  =  9,
                        szName  =  "StationId",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  210,
                        lEndPos  =  218,
                        lMaxLen  =  8
                     }, //StationId
    new stHdrOO4Ocol() {
                        siColId  =  10,
                        szName  =  "Application",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  220,
                        lEndPos  =  228,
                        lMaxLen  =  8
                     }, //Application
    new stHdrOO4Ocol() {
                        siColId  =  11,
                        szName  =  "IsPINAttempt",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  230,
                        lEndPos  =  238,
                        lMaxLen  =  8
                     }, //IsPINAttempt
    new stHdrOO4Ocol() {
                        siColId  =  12,
                        szName  =  "AuditUser",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  240,
                        lEndPos  =  248,
                        lMaxLen  =  8
                     }, //AuditUser
    new stHdrOO4Ocol() {
                        siColId  =  13,
                        szName  =  "AuditStationId",
                        siType  =  2,
                        lPrec  =  10,
                        lBegPos  =  250,
                        lEndPos  =  258,
                        lMaxLen  =  8
                     }, //AuditStationId
    new stHdrOO4Ocol() {
                        siColId  =  14,
                        szName  =  "ServerHost",
                        siType  =  1,
                        lPrec  =  255,
                        lBegPos  =  260,
                        lEndPos  =  516,
                        lMaxLen  =  256
                     }, //ServerHost
    new stHdrOO4Ocol() {
                        siColId  =  15,
                        szName  =  "InstanceID",
                        siType  =  2,
                        lPrec  =  5,
                        lBegPos  =  518,
                        lEndPos  =  526,
                        lMaxLen  =  8
                     }, //InstanceID

            }; //LOG_col
            // Key lengths add lMaxLen plus 2 for each key column. LOG_TERMINALACTION uses Terminal
            // (129), Action (8) and LoginHistory (8), giving 131 + 10 + 10 = 151. LOG_USERACTION
            // uses AuditUser (siColId 12, not User) and Action, giving 10 + 10 = 20. siColIdxId
            // order is key order, so LOG_TERMINALACTION leads with Terminal even though it is
            // column 6.
            LOG_idx = new List<stHdrOO4Oindex>()
            {
                    new stHdrOO4Oindex()
                    {
                        // The primary key is LoginHistory alone, so lKeyLen is 8 + 2 = 10.
                        szTableName  =  "LOG",
                        siIdxId  =  1,
                        szName  =  "LOG_PRIMARY",
                        siPrimary  =  1,
                        siUnique  =  1,
                        siFldsInKey  =  1,
                        lKeyLen  =  10,
                        siColIdxId  =  new short[]{ 1},
                    }, //LOG_PRIMARY
    new stHdrOO4Oindex()
                    {
                        szTableName  =  "LOG",
                        siIdxId  =  2,
                        szName  =  "LOG_TERMINALACTION",
                        siPrimary  =  0,
                        siUnique  =  0,
                        siFldsInKey  =  3,
                        lKeyLen  =  151,
                        siColIdxId  =  new short[]{ 6, 3, 1},
                    }, //LOG_TERMINALACTION
    new stHdrOO4Oindex()
                    {
                        szTableName  =  "LOG",
                        siIdxId  =  3,
                        szName  =  "LOG_USERACTION",
                        siPrimary  =  0,
                        siUnique  =  0,
                        siFldsInKey  =  2,
                        lKeyLen  =  20,
                        siColIdxId  =  new short[]{ 12, 3},
                    }, //LOG_USERACTION

            }; //LOG_idx
            // lRecSize 528 is InstanceID's lEndPos 526 plus 2. siNumCol 15 and siNumIdx 3 are
            // literals matching the list lengths. siPrimaryIdx 0 matches the list position of
            // LOG_PRIMARY, whose siIdxId is 1.
            LOG_tab = new stHdrOO4Otbl()
            {
                szTableName  =  "LOG",
                siNumCol  =  15,
                lRecSize  =  528,
                lBufSize  =  586,
                pColumn = LOG_col,
                siNumIdx  =  3,
                siPrimaryIdx  =  0,
                pIndex  =	LOG_idx
            }; //LOG_tab
        }
    }

}
