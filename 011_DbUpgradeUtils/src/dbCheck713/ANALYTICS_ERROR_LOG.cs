/*
 * Supplies the fixed description of the ANALYTICS_ERROR_LOG table: seven columns, a single primary
 * index on Id, and a table entry returned by GetTableDefn. Its record is far larger than the
 * others because of a 256-position Source text column and two type-112 columns of 484 positions
 * each.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ANALYTICS_ERROR_LOG
    {
        #region Column, Index, Table Definition

        // Column definitions
        public List<dbCheckShared.stHdrOO4Ocol> ANALYTICS_ERROR_LOG_col { get; set; }
        // Index definitions
        public List<dbCheckShared.stHdrOO4Oindex> ANALYTICS_ERROR_LOG_idx { get; set; }
        // Table definition
        public dbCheckShared.stHdrOO4Otbl ANALYTICS_ERROR_LOG_tab { get; set; }

        /// <summary>
        /// Returns the table entry created in the constructor, or any later replacement set through
        /// the ANALYTICS_ERROR_LOG_tab setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ANALYTICS_ERROR_LOG_tab;
        }

        #endregion

        #region Default Constructor
        /// <summary>
        /// Spans are chained with a two-position gap: Source starts at 40 and ends at 40+256 = 296,
        /// ERROR runs 298 to 298+484 = 782, and PARAMETERS runs 784 to 1268. lRecSize 1270 is that
        /// last end plus two. The type-112 columns carry lPrec 1, so their width comes from lMaxLen
        /// rather than from precision.
        /// </summary>
        public ANALYTICS_ERROR_LOG()        {

            // Table Column definitions
            ANALYTICS_ERROR_LOG_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Source", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 298, lEndPos = 782, lMaxLen = 484 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "PARAMETERS", siType = 112, lPrec = 1, lBegPos = 784, lEndPos = 1268, lMaxLen = 484 }
            };

            // Table Index definitions
            ANALYTICS_ERROR_LOG_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // This is the only index and the primary key, on column id 1 (Id); siPrimaryIdx 0 is
            // its position in the list.
            ANALYTICS_ERROR_LOG_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ANALYTICS_ERROR_LOG", siIdxId = 1, szName = "ANALYTICS_ERROR_LOG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });


            // Table definitions
            ANALYTICS_ERROR_LOG_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ANALYTICS_ERROR_LOG",
                siNumCol = 7,
                lRecSize = 1270,
                lBufSize = 1294,
                pColumn = ANALYTICS_ERROR_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANALYTICS_ERROR_LOG_idx
            };
        }
        #endregion
    }
}
