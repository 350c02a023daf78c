/*
 * Captures the fixed layout of the AUTHLOG table: ten columns, four indexes and a header
 * referencing both lists, built in that order by the constructor and returned by GetTableDefn. The
 * 17-byte AuthLogon and 33-byte AuthType columns shift every later offset off multiples of ten.
 * Three composite indexes share the same trailing Date and Time columns. The primary index on
 * column 1 is the third entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class AUTHLOG
    {
        public List<stHdrOO4Ocol> AUTHLOG_col { get; set; }
        public List<stHdrOO4Oindex> AUTHLOG_idx { get; set; }
        public stHdrOO4Otbl AUTHLOG_tab { get; set; }

        // return the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header created at the end of the constructor, unless a caller has since
            // replaced it.
            return this.AUTHLOG_tab;
        }

        /// <summary>
        /// Columns and indexes must be assigned before the header, whose pColumn and pIndex read
        /// them and would otherwise be null.
        /// </summary>
        public AUTHLOG ()
		{
            // AUTHLOG columns
            this.AUTHLOG_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol{
                        // AuthLogon (siType 96, lPrec 16) spans 10–27 with lMaxLen 17, so AuthUser
                        // starts at 29. AuthType (lPrec 32) spans 39–72 with 33. The rest follow
                        // at 74, 84, 94, 104, 114 and 124, each the previous end plus two. The
                        // last end is 132, so lRecSize is 134. Changing AuthLogon's width moves
                        // all nine columns after it.
                        siColId    =    1,
                        szName     =    "AuthLog",
                        siType     =    2,
                        lPrec      =    10,
                        lBegPos    =    0 ,
                        lEndPos    =    8 ,
                        lMaxLen    =    8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  2,
                        szName     =  "AuthLogon",
                        siType     =  96,
                        lPrec      =  16,
                        lBegPos    =  10,
                        lEndPos    =  27,
                        lMaxLen    =  17
                    },
                    new stHdrOO4Ocol{
                        siColId    =  3,
                        szName     =  "AuthUser",
                        siType     =  2,
                        lPrec      =  10,
                        lBegPos    =  29,
                        lEndPos    =  37,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  4,
                        szName     =  "AuthType",
                        siType     =  1,
                        lPrec      =  32,
                        lBegPos    =  39,
                        lEndPos    =  72,
                        lMaxLen    =  33
                    },
                    new stHdrOO4Ocol{
                        siColId    =  5,
                        szName     =  "IsPINAttempt",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  74,
                        lEndPos    =  82,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  6,
                        szName     =  "Action",
                        siType     =  2,
                        lPrec      =  5,
                        lBegPos    =  84,
                        lEndPos    =  92,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  7,
                        szName     =  "Date",
                        siType     =  12,
                        lPrec      =  1,
                        lBegPos    =  94,
                        lEndPos    =  102,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  8,
                        szName     =  "Time",
                        siType     =  2,
                        lPrec      =  10,
                        lBegPos    =  104,
                        lEndPos    =  112,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  9,
                        szName     =  "LogonUser",
                        siType     =  2,
                        lPrec      =  10,
                        lBegPos    =  114,
                        lEndPos    =  122,
                        lMaxLen    =  8
                    },
                    new stHdrOO4Ocol{
                        siColId    =  10,
                        szName     =  "StationId",
                        siType     =  2,
                        lPrec      =  10,
                        lBegPos    =  124,
                        lEndPos    =  132,
                        lMaxLen    =  8
                    }
                
                };

            // AUTHLOG index
            this.AUTHLOG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // Three keys end with Date (7) then Time (8). lKeyLen sums lMaxLen plus two
                    // per column. AUTHLOGON is (17 + 2) + 10 + 10 = 39. AUTHUSER and STATIONID are
                    // 10 + 10 + 10 = 30. The primary is the third entry, so siPrimaryIdx is 2,
                    // while its siIdxId is 3.
                    szTableName  =  "AUTHLOG",
                    siIdxId      =  1      ,
                    szName       =  "AUTHLOG_AUTHLOGON"  ,
                    siPrimary    =  0      ,
                    siUnique     =  0      ,
                    siFldsInKey  =  3      ,
                    lKeyLen      =  39 ,
                    siColIdxId   =  new short [] { 2,7,8 } // Utilized columns
                },
                new stHdrOO4Oindex
                {
                    szTableName  =  "AUTHLOG",
                    siIdxId      =  2      ,
                    szName       =  "AUTHLOG_AUTHUSER"  ,
                    siPrimary    =  0      ,
                    siUnique     =  0      ,
                    siFldsInKey  =  3      ,
                    lKeyLen      =  30 ,
                    siColIdxId   =  new short [] { 3,7,8 } // Utilized columns
                },
                new stHdrOO4Oindex
                {
                    szTableName  =  "AUTHLOG",
                    siIdxId      =  3      ,
                    szName       =  "AUTHLOG_PRIMARY"  ,
                    siPrimary    =  1      ,
                    siUnique     =  1      ,
                    siFldsInKey  =  1      ,
                    lKeyLen      =  10 ,
                    siColIdxId   =  new short [] { 1    } // Utilized columns
                },
                new stHdrOO4Oindex
                {
                    szTableName  =  "AUTHLOG",
                    siIdxId      =  4      ,
                    szName       =  "AUTHLOG_STATIONID"  ,
                    siPrimary    =  0      ,
                    siUnique     =  0      ,
                    siFldsInKey  =  3      ,
                    lKeyLen      =  30 ,
                    siColIdxId   =  new short [] { 10,7,8 } // Utilized columns
                }

            };

            // AUTHLOG table
            this.AUTHLOG_tab = new stHdrOO4Otbl() 
            {
                szTableName    =  "AUTHLOG",
                siNumCol       =  10,
                lRecSize       =  134,
                lBufSize       =  170,
                pColumn        =  this.AUTHLOG_col,
                siNumIdx       =  4,
                siPrimaryIdx   =  2,
                pIndex         =  this.AUTHLOG_idx
            };
		}

    }
}
