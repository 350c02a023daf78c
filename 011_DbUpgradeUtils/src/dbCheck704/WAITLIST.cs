/*
 * Describes the WAITLIST table as literal data: eight columns, two indexes, and a table entry
 * assembled from both lists once they exist. GetTableDefn returns that entry.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    using System.Data.Common;
    using System;

    public class WAITLIST
    {
        /// <summary>
        /// These columns are the WAITLHIS columns from WaitList onward, each ten bytes earlier
        /// because that table's leading WaitLHis column is absent. For example, Note here spans
        /// 39..4040 instead of 49..4050.
        /// </summary>
        public List<stHdrOO4Ocol> WAITLIST_col { get; set; }
        public List<stHdrOO4Oindex> WAITLIST_idx { get; set; }
        public stHdrOO4Otbl WAITLIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLIST_tab;
        }

        public WAITLIST()
        {
            //
            // Column Definitions
            //
            WAITLIST_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 39, lEndPos = 4040, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
            };
            //
            // Index Definitions
            //
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // The Appointment index is added first, so the primary index ends up at position 1 and
            // siPrimaryIdx is 1. Swapping these Add calls would require siPrimaryIdx 0.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "WAITLIST",
                siIdxId = 1,
                szName = "WAITLIST_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Primary, unique key on WaitList (column 1). lKeyLen 10 is its lMaxLen of 8 plus 2.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "WAITLIST",
                siIdxId = 2,
                szName = "WAITLIST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            WAITLIST_idx = idxs;

            // lRecSize 4072 is Audit's lEndPos of 4070 plus 2. siNumCol 8 and siNumIdx 2 must
            // match the list counts.
            WAITLIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "WAITLIST",
                siNumCol = 8,
                lRecSize = 4072,
                lBufSize = 4098,
                pColumn = WAITLIST_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = WAITLIST_idx
            };
        }
    }
}
