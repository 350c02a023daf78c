/*
 * Provides the fixed ANALYTICS_LOG table description: eight columns, one primary index on
 * AnalyticsLog, and a table entry that bundles both lists for GetTableDefn. The six numeric and
 * date columns take eight positions each, and the two text columns take 46 each.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ANALYTICS_LOG
    {
        #region Column, Index, Table Definition

        // Column definitions
        public List<dbCheckShared.stHdrOO4Ocol> ANALYTICS_LOG_col { get; set; }
        // Index definitions
        public List<dbCheckShared.stHdrOO4Oindex> ANALYTICS_LOG_idx { get; set; }
        // Table definition
        public dbCheckShared.stHdrOO4Otbl ANALYTICS_LOG_tab { get; set; }

        /// <summary>
        /// Returns the table entry the constructor built; the pColumn and pIndex inside it are the
        /// same lists as the two list properties.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ANALYTICS_LOG_tab;
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// The numeric columns sit in ten-position slots up to Value2 at 50-58. The text columns
        /// then follow the precision-plus-one rule: Action runs 60 to 60+46 = 106 and HashValue
        /// runs 108 to 154, so lRecSize is 154 plus the two-position gap, 156.
        /// </summary>
        public ANALYTICS_LOG()        {

            // Table Column definitions
            ANALYTICS_LOG_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "AnalyticsLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Value1", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Value2", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Action", siType = 1, lPrec = 45, lBegPos = 60, lEndPos = 106, lMaxLen = 46 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "HashValue", siType = 1, lPrec = 45, lBegPos = 108, lEndPos = 154, lMaxLen = 46 }
            };

            // Table Index definitions
            ANALYTICS_LOG_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is the single column id 1 with lKeyLen 10; as the only entry it gives
            // siNumIdx 1 and siPrimaryIdx 0.
            ANALYTICS_LOG_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ANALYTICS_LOG", siIdxId = 1, szName = "ANALYTICS_LOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });


            // Table definitions
            ANALYTICS_LOG_tab = new dbCheckShared.stHdrOO4Otbl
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
        #endregion
    }
}
