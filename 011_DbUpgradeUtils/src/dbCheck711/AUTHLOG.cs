/*
 * Defines the AUTHLOG table: ten columns, including an AuthLogon column of siType 96 and an
 * AuthType text column, plus four indexes. Three non-unique indexes each lead with one lookup
 * column (AuthLogon, AuthUser or StationId) and end with Date and Time. The unique primary index
 * is on AuthLog. The constructor builds the columns, then the indexes, then the table descriptor
 * that holds both lists, and GetTableDefn returns that descriptor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheck711;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck711
{
    public class AUTHLOG
    {
        public List<stHdrOO4Ocol> AUTHLOG_col { get; set; }

        /// <summary>
        /// Index descriptors name their key columns by siColId. Date is 7 and Time is 8 in all
        /// three composite keys.
        /// </summary>
        public List<stHdrOO4Oindex> AUTHLOG_idx { get; set; }    

        public stHdrOO4Otbl AUTHLOG_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor object itself. Its pColumn and pIndex are the same lists
        /// held by AUTHLOG_col and AUTHLOG_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return AUTHLOG_tab;
        }

        public AUTHLOG()
        {
            // AuthLogon has lMaxLen 17 and spans 10 to 27, so AuthUser starts at 29 instead of a
            // multiple of ten. AuthType has lPrec 32 and lMaxLen 33, spans 39 to 72, and moves the
            // later columns to 74, 84, 94, 104, 114 and 124.
            AUTHLOG_col = new List<stHdrOO4Ocol>
            {
                new ()
                {
                    // Each column's lEndPos is lBegPos plus lMaxLen, and the next column begins
                    // two positions later.
                    siColId=1,
                    szName=@"AuthLog",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8,
                },
                new ()
                {
                    siColId=2,
                    szName=@"AuthLogon",
                    siType=96,
                    lPrec=16,
                    lBegPos=10,
                    lEndPos=27,
                    lMaxLen=17,
                },
                new ()
                {
                    siColId=3,
                    szName=@"AuthUser",
                    siType=2,
                    lPrec=10,
                    lBegPos=29,
                    lEndPos=37,
                    lMaxLen=8,
                },
                new ()
                {
                    siColId=4,
                    szName=@"AuthType",
                    siType=1,
                    lPrec=32,
                    lBegPos=39,
                    lEndPos=72,
                    lMaxLen=33,
                },
                new ()
                {
                    siColId=5,
                    szName=@"IsPINAttempt",
                    siType=2,
                    lPrec=5,
                    lBegPos=74,
                    lEndPos=82,
                    lMaxLen=8,
                },
                new ()
                {
                    siColId=6,
                    szName=@"Action",
                    siType=2,
                    lPrec=5,
                    lBegPos=84,
                    lEndPos=92,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=7,
                    szName=@"Date",
                    siType=12,
                    lPrec=1,
                    lBegPos=94,
                    lEndPos=102,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=8,
                    szName=@"Time",
                    siType=2,
                    lPrec=10,
                    lBegPos=104,
                    lEndPos=112,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=9,
                    szName=@"LogonUser",
                    siType=2,
                    lPrec=10,
                    lBegPos=114,
                    lEndPos=122,
                    lMaxLen=8,

                },
                new ()
                {
                    siColId=10,
                    szName=@"StationId",
                    siType=2,
                    lPrec=10,
                    lBegPos=124,
                    lEndPos=132,
                    lMaxLen=8,

                },
            };

            AUTHLOG_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 39 is AuthLogon's 17 plus two, then 10 each for Date and Time.
                    // AUTHUSER and STATIONID lead with 8-long columns, so theirs is 30.
                    szTableName=@"AUTHLOG",
                    siIdxId=1,
                    szName=@"AUTHLOG_AUTHLOGON",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=3,
                    lKeyLen=39,
                    siColIdxId = new short[] {2,7,8,},

                },
                new()
                {
                    szTableName=@"AUTHLOG",
                    siIdxId=2,
                    szName=@"AUTHLOG_AUTHUSER",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=3,
                    lKeyLen=30,
                    siColIdxId = new short[] {3,7,8,},

                },
                new()
                {
                    szTableName=@"AUTHLOG",
                    siIdxId=3,
                    szName=@"AUTHLOG_PRIMARY",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId = new short[] {1,},

                },
                new()
                {
                    szTableName=@"AUTHLOG",
                    siIdxId=4,
                    szName=@"AUTHLOG_STATIONID",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=3,
                    lKeyLen=30,
                    siColIdxId = new short[] {10,7,8,},

                },
            };

            // siPrimaryIdx 2 is the zero-based position of AUTHLOG_PRIMARY, whose siIdxId is 3.
            // lRecSize 134 is StationId's lEndPos 132 plus two. siNumCol and siNumIdx must track
            // the list counts of ten and four.
            AUTHLOG_tab = new stHdrOO4Otbl()
            {
                szTableName=@"AUTHLOG",
                siNumCol=10,
                lRecSize=134,
                lBufSize=170,
                pColumn=AUTHLOG_col,
                siNumIdx=4,
                siPrimaryIdx=2,
                pIndex=AUTHLOG_idx,
            };
        }
    }       
}
