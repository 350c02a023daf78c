using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the ILOG table: seven columns with a single-column primary key on iLog.
    /// </summary>
    public class ILOG
    {

        public List<stHdrOO4Ocol> ILOG_col { get; set; }
        public List<stHdrOO4Oindex> ILOG_idx { get; set; }
        public stHdrOO4Otbl ILOG_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built table. It shares list objects with ILOG_col and ILOG_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ILOG_tab;
        }

        public ILOG()
        {
            // For type-1 text columns, lMaxLen is lPrec plus 1. UserName gives 100+1=101, spanning
            // 10 to 111, and Terminal gives 128+1=129, spanning 143 to 272. The Date column, type
            // 12, also takes 8 bytes.
            ILOG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1,szName = "iLog",siType = 2,lPrec = 10, lBegPos = 0,lEndPos = 8, lMaxLen = 8},  // <--- This element is generated for ILOG.DBD line 108
                new stHdrOO4Ocol{siColId = 2,szName = "UserName",siType = 1,lPrec = 100, lBegPos = 10,lEndPos = 111, lMaxLen = 101},  // <--- This element is generated for ILOG.DBD line 118
                new stHdrOO4Ocol{siColId = 3,szName = "Action",siType = 2,lPrec = 5, lBegPos = 113,lEndPos = 121, lMaxLen = 8},  // <--- This element is generated for ILOG.DBD line 128
                new stHdrOO4Ocol{siColId = 4,szName = "Date",siType = 12,lPrec = 1, lBegPos = 123,lEndPos = 131, lMaxLen = 8},  // <--- This element is generated for ILOG.DBD line 138
                new stHdrOO4Ocol{siColId = 5,szName = "Time",siType = 2,lPrec = 10, lBegPos = 133,lEndPos = 141, lMaxLen = 8},  // <--- This element is generated for ILOG.DBD line 148
                new stHdrOO4Ocol{siColId = 6,szName = "Terminal",siType = 1,lPrec = 128, lBegPos = 143,lEndPos = 272, lMaxLen = 129},  // <--- This element is generated for ILOG.DBD line 158
                new stHdrOO4Ocol{siColId = 7,szName = "iUser",siType = 2,lPrec = 10, lBegPos = 274,lEndPos = 282, lMaxLen = 8},  // <--- This element is generated for ILOG.DBD line 168
            };
            // The key covers only iLog, so lKeyLen is 8+2=10.
            List<stHdrOO4Oindex> ILOG_idx_tmp = new List<stHdrOO4Oindex>();
            {
                ILOG_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "ILOG",
                    siIdxId = 1,  // <-- generated from ILOG.DBD line 38
                    szName = "ILOG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}  // <---  generated from row 34
                });  // <---  generated from row 58
                ILOG_idx = ILOG_idx_tmp;
            }  // <---  generated from row 61
            // lRecSize is iUser's lEndPos 282 plus 2, giving 284. siNumCol 7 must match the column
            // list count.
            ILOG_tab = new stHdrOO4Otbl
            {
                szTableName = "ILOG",  // <--- Generated from ILOG.DBD line 15
                siNumCol = 7,  // <--- Generated from ILOG.DBD line 16
                lRecSize = 284,  // <--- Generated from ILOG.DBD line 18
                lBufSize = 306,  // <--- Generated from ILOG.DBD line 17
                pColumn = ILOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ILOG_idx,
            };   // <--- Generated from ILOG.DBD line 165
        }  // <--- Generated from Total DB_144 lines to place in ILOG.CPP after line 63

    }
}
