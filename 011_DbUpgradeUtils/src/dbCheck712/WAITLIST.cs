/*
 * Lays out the WAITLIST table as data: eight columns, a non-unique index on Appointment, a primary
 * index on WaitList, and a header that shares both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class WAITLIST
    {
        public List<stHdrOO4Ocol> WAITLIST_col { get; set; }
        public List<stHdrOO4Oindex> WAITLIST_idx { get; set; }
        public stHdrOO4Otbl WAITLIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLIST_tab;
        }
        public WAITLIST()
        {
            // WaitRsn has the same type 96, lPrec 6 and 7-byte width as the WaitRsn key in WAITRSN
            // and as WAITLHIS's WaitRsn.
            WAITLIST_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{siColId = 1, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
new stHdrOO4Ocol{siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 5, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 39, lEndPos = 4040, lMaxLen = 4001},
new stHdrOO4Ocol{siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 7, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8}
             };

            // The primary index comes second in this list, so its 0-based position is 1. Both keys
            // are 8-byte columns, so each lKeyLen is 10.
            WAITLIST_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{  szTableName = "WAITLIST", siIdxId = 1, szName = "WAITLIST_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
new stHdrOO4Oindex{  szTableName = "WAITLIST", siIdxId = 2, szName = "WAITLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}
             };

            // siPrimaryIdx 1 points at WAITLIST_PRIMARY's list position. lRecSize 4072 is Audit's
            // lEndPos of 4070 plus 2.
            WAITLIST_tab = new stHdrOO4Otbl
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
