/*
 * Defines the ANALYTICS_LOG table as eight columns, a primary index on AnalyticsLog and a header
 * object, all constructed up front and returned by GetTableDefn. Its first four slots have the
 * same types and offsets as ANALYTICS_ERROR_LOG's, with a different name for the key column.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ANALYTICS_LOG
    {
        public List<stHdrOO4Ocol> ANALYTICS_LOG_col { get; set; }
        public List<stHdrOO4Oindex> ANALYTICS_LOG_idx { get; set; }
        public stHdrOO4Otbl ANALYTICS_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ANALYTICS_LOG_tab; }
        public ANALYTICS_LOG()
        {
            // Action and HashValue are type 1 with precision 45, so each is 46 bytes long; Action
            // runs 60 to 106, and HashValue starts two bytes later at 108.
            ANALYTICS_LOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "AnalyticsLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Value1", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Value2", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Action", siType = 1, lPrec = 45, lBegPos = 60, lEndPos = 106, lMaxLen = 46 },
                new stHdrOO4Ocol { siColId = 8, szName = "HashValue", siType = 1, lPrec = 45, lBegPos = 108, lEndPos = 154, lMaxLen = 46 },
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // The key is siColId 1, AnalyticsLog, one column and 10 key bytes.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ANALYTICS_LOG",
                siIdxId = 1,
                szName = "ANALYTICS_LOG_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            ANALYTICS_LOG_idx = tmpIndexList;

            // lRecSize 156 is HashValue's end at 154 plus two. With only one index, siPrimaryIdx
            // is 0; adding another index ahead of it in the list would mean changing this value.
            ANALYTICS_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "ANALYTICS_LOG",
                siNumCol = 8,
                lRecSize = 156,
                lBufSize = 186,
                pColumn = ANALYTICS_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANALYTICS_LOG_idx
            };
        }
    }
}
