/*
 * Describes the PTLOG table, which has five columns and no single id column. The constructor
 * builds the columns, a primary index over all of them, a second index, and the header that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTLOG
    {
        #region Structures

        // hdrOO4O_col[]
        public List<stHdrOO4Ocol> PTLOG_col { get; set; }

        // hdrOO4O_index[]
        public List<stHdrOO4Oindex> PTLOG_idx { get; set; }

        // hdrOO4O_table
        public stHdrOO4Otbl PTLOG_tab { get; set; }
        #endregion //Structures

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLOG_tab;
        }

        public PTLOG()
        {
            // Each column is 8 bytes at a 10-byte stride, so ModuleID (5) spans 40 to 48.
            PTLOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // Patient

                new stHdrOO4Ocol() { siColId = 2, szName = @"Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // Date

                new stHdrOO4Ocol() { siColId = 3, szName = @"User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, // User

                new stHdrOO4Ocol() { siColId = 4, szName = @"StationId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, // StationId

                new stHdrOO4Ocol() { siColId = 5, szName = @"ModuleID", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, // ModuleID
            };

            // PRIMARY covers all five columns in column order, with lKeyLen 50, which is 5 × 10.
            // USERKEY lists User (3) before Date (2), so its siColIdxId is not in column order.
            PTLOG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = @"PTLOG", siIdxId = 1, szName = @"PTLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 5 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTLOG", siIdxId = 2, szName = @"PTLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 } }, 
            };

            // lRecSize 50 is 48 plus 2. siPrimaryIdx 0 points at PRIMARY, the first entry.
            PTLOG_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTLOG",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLOG_idx
            };
        }
    }
}
