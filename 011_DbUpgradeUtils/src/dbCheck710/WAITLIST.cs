/*
 * Defines table WAITLIST as constant data: eight columns, a non-unique index on Appointment, and a
 * unique primary index on WaitList. The constructor builds a table descriptor from these and
 * GetTableDefn returns it.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Class WAITLIST
    /// </summary>
    public class WAITLIST
    {

        public List<stHdrOO4Ocol> WAITLIST_col { get; set; }
        public List<stHdrOO4Oindex> WAITLIST_idx { get; set; }
        public stHdrOO4Otbl WAITLIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.WAITLIST_tab);
        }

        public WAITLIST()
        {
            // WaitRsn has the same siType, lPrec and lMaxLen as the WaitRsn column of WAITRSN.
            // Note's 4001 bytes push Status out to 4042.
            WAITLIST_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol(){ siColId = 1, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 3, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                   new stHdrOO4Ocol(){ siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 5, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 39, lEndPos = 4040, lMaxLen = 4001 },
                   new stHdrOO4Ocol(){ siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 7, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> WAITLIST_idx_ = new List<stHdrOO4Oindex>();
            // This Appointment index is added first, so it sits at position 0 and the primary
            // index lands at position 1.
            WAITLIST_idx_.Add(new stHdrOO4Oindex()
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
            WAITLIST_idx_.Add(new stHdrOO4Oindex()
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
            WAITLIST_idx = WAITLIST_idx_;
            stHdrOO4Otbl WAITLIST_tab_ = new stHdrOO4Otbl();
            WAITLIST_tab_.szTableName = "WAITLIST";
            WAITLIST_tab_.siNumCol = 8;
            // 4072 is Audit's lEndPos of 4070 plus two.
            WAITLIST_tab_.lRecSize = 4072L;
            WAITLIST_tab_.lBufSize = 4098L;
            WAITLIST_tab_.pColumn = WAITLIST_col;
            WAITLIST_tab_.siNumIdx = 2;
            // This must stay 1 while WAITLIST_PRIMARY is the second Add call. It is the list
            // position, not the index's siIdxId of 2.
            WAITLIST_tab_.siPrimaryIdx = 1;
            WAITLIST_tab_.pIndex = WAITLIST_idx;
            WAITLIST_tab = WAITLIST_tab_;
        }

    } // END: class WAITLIST

} // END: ns DbUpgradeUtils.dbCheck710
