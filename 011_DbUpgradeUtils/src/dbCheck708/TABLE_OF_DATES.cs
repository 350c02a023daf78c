/*
 * Describes a one-column table with no indexes. The constructor attaches only the column list, so
 * the header from GetTableDefn keeps pIndex null and siNumIdx 0.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// The single type 12 column spans 0 to 8, and lRecSize 10 is that end plus 2.
    /// </summary>
    public class TABLE_OF_DATES
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ONEDAY", siType = 12, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }

        //Table Defn
        public dbCheckShared.stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl
        {
            szTableName = "TABLE_OF_DATES",
            siNumCol = 1,
            lRecSize = 10,
            lBufSize = 10,
            pColumn = null,
            siNumIdx = 0,
            siPrimaryIdx = 0,
            pIndex = null // No index defined, so set to null
        };
        /// <summary>
        /// TABLE_OF_DATES_idx is never assigned, so reading it or the header's pIndex gives null
        /// rather than an empty list.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TABLE_OF_DATES_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public TABLE_OF_DATES()
        {
            TABLE_OF_DATES_tab.pColumn = TABLE_OF_DATES_col;
        }
    }
}
