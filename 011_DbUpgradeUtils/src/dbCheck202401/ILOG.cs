/*
 * Describes the ILOG table: seven column descriptors, one primary unique index on the first
 * column, and a header that refers to both lists, which GetTableDefn returns. The constructor
 * creates the header after the lists so that pColumn and pIndex get the lists and not null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class ILOG
    {

        public List<stHdrOO4Ocol> ILOG_col { get; set; }
        public List<stHdrOO4Oindex> ILOG_idx { get; set; }
        public stHdrOO4Otbl ILOG_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return ILOG_tab;
        }



        public ILOG()
        {
            // Type-1 columns take lPrec+1 bytes (UserName 100 becomes 101, Terminal 128 becomes
            // 129). Type-2 columns and the type-12 Date column take 8 bytes. Because Terminal ends
            // at 272, iUser starts at 274.
            ILOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="iLog",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="UserName",siType=1,lPrec=100,lBegPos=10,lEndPos=111,lMaxLen=101},
                new stHdrOO4Ocol(){siColId=3,szName="Action",siType=2,lPrec=5,lBegPos=113,lEndPos=121,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="Date",siType=12,lPrec=1,lBegPos=123,lEndPos=131,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="Time",siType=2,lPrec=10,lBegPos=133,lEndPos=141,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6,szName="Terminal",siType=1,lPrec=128,lBegPos=143,lEndPos=272,lMaxLen=129},
                new stHdrOO4Ocol(){siColId=7,szName="iUser",siType=2,lPrec=10,lBegPos=274,lEndPos=282,lMaxLen=8}
            };

            var idx = new List<stHdrOO4Oindex>();
            // The key is iLog alone: one 8-byte slot plus two gives lKeyLen 10.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ILOG",
                siIdxId = 1,
                szName = "ILOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            ILOG_idx = idx;

            // lRecSize 284 is iUser's lEndPos of 282 plus the two-byte gap. siPrimaryIdx 0 points
            // at the single entry in ILOG_idx.
            ILOG_tab = new stHdrOO4Otbl()
            {
                szTableName = "ILOG",
                siNumCol = 7,
                lRecSize = 284,
                lBufSize = 306,
                pColumn = ILOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ILOG_idx
            };
        }
    }
}
