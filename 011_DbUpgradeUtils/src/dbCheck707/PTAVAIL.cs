/*
 * Builds, in its constructor, a fixed description of the PTAVAIL table and exposes it through
 * GetTableDefn. The description has eleven column records with ids, type codes and byte ranges,
 * and two index records that name their key columns by siColId. A table record ties both lists
 * together with counts and sizes. The code only builds objects in memory; callers create an
 * instance and read the table record.
 */
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// 
    /// The PTAVAIL tbale take cares of Patient available table.
    /// </summary>
    public class PTAVAIL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTAVAIL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTAVAIL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTAVAIL_tab { get; set; }
        /// <summary>
        /// Returns whatever PTAVAIL_tab holds at the time of the call. The constructor always fills
        /// it, so it is null only if a caller has set the property to null.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTAVAIL_tab;
        }
        public PTAVAIL()
        {
            // Columns are laid out one after another. Each lBegPos is the previous lEndPos plus 2,
            // and lEndPos minus lBegPos equals lMaxLen. For example, Sunday runs from 20 to 45 for
            // 25 bytes, and Monday starts at 47. Widening a column means shifting every later
            // column and lRecSize.
            PTAVAIL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PtAvail",siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Appointment",siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Sunday",siType = 96, lPrec = 24, lBegPos = 20, lEndPos = 45, lMaxLen = 25 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Monday",siType = 96, lPrec = 24, lBegPos = 47, lEndPos = 72, lMaxLen = 25 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Tuesday",siType = 96, lPrec = 24, lBegPos = 74, lEndPos = 99, lMaxLen = 25 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Wednesday",siType = 96, lPrec = 24, lBegPos = 101, lEndPos = 126, lMaxLen = 25 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Thursday",siType = 96, lPrec = 24, lBegPos = 128, lEndPos = 153, lMaxLen = 25 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Friday",siType = 96, lPrec = 24, lBegPos = 155, lEndPos = 180, lMaxLen = 25 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "Saturday",siType = 96, lPrec = 24, lBegPos = 182, lEndPos = 207, lMaxLen = 25 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "MinNoticeMode",siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "MinNotice",siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8 }

            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTAVAIL_idx_tmp;
            PTAVAIL_idx_tmp = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId lists key columns by siColId, so { 2 } is Appointment. lKeyLen 10 matches
            // the 10-byte step between the starts of these 8-byte columns.
            PTAVAIL_idx_tmp.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTAVAIL",
                siIdxId = 1,
                szName = "PTAVAIL_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            PTAVAIL_idx_tmp.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTAVAIL",
                siIdxId = 2,
                szName = "PTAVAIL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTAVAIL_idx = PTAVAIL_idx_tmp;
            // pColumn and pIndex get the same list objects as PTAVAIL_col and PTAVAIL_idx. Edits
            // to those lists show up here, but assigning a new list to either property later does
            // not. siNumCol and siNumIdx match the list counts of 11 and 2. lRecSize 229 is the
            // last lEndPos, 227, plus 2. siPrimaryIdx 1 equals the zero-based position of
            // PTAVAIL_PRIMARY in pIndex, not its siIdxId of 2.
            PTAVAIL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PTAVAIL", siNumCol = 11, lRecSize = 229, lBufSize = 250, pColumn = PTAVAIL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTAVAIL_idx };
        }
    }
}
