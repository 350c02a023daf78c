/*
 * Gives table WAITLHIS a fixed layout: nine columns, one primary index, and a table descriptor.
 * They are set up in the constructor and returned by GetTableDefn. After the leading WaitLHis
 * column, the columns repeat WAITLIST's columns in the same order and with the same sizes, each
 * shifted ten bytes later.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Class WAITLHIS
    /// </summary>
    public class WAITLHIS
    {

        public List<stHdrOO4Ocol> WAITLHIS_col { get; set; }
        public List<stHdrOO4Oindex> WAITLHIS_idx { get; set; }
        public stHdrOO4Otbl WAITLHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.WAITLHIS_tab);
        }

        public WAITLHIS()
        {
            // Note reserves 4001 bytes for an lPrec of 4000, so that one column fills nearly all
            // of the 4082-byte record and every later column starts past 4050.
            WAITLHIS_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol(){ siColId = 1, szName = "WaitLHis", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 2, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 4, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                   new stHdrOO4Ocol(){ siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 6, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 },
                   new stHdrOO4Ocol(){ siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
                   new stHdrOO4Ocol(){ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> WAITLHIS_idx_ = new List<stHdrOO4Oindex>();
            // This is the only index, so siPrimaryIdx is 0. It keys on WaitLHis alone, and no
            // index in this layout has WaitList or Appointment as a key.
            WAITLHIS_idx_.Add(new stHdrOO4Oindex()
            {
                szTableName = "WAITLHIS",
                siIdxId = 1,
                szName = "WAITLHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            WAITLHIS_idx = WAITLHIS_idx_;
            stHdrOO4Otbl WAITLHIS_tab_ = new stHdrOO4Otbl();
            WAITLHIS_tab_.szTableName = "WAITLHIS";
            WAITLHIS_tab_.siNumCol = 9;
            // 4082 is Audit's lEndPos of 4080 plus two.
            WAITLHIS_tab_.lRecSize = 4082L;
            WAITLHIS_tab_.lBufSize = 4114L;
            WAITLHIS_tab_.pColumn = WAITLHIS_col;
            WAITLHIS_tab_.siNumIdx = 1;
            WAITLHIS_tab_.siPrimaryIdx = 0;
            WAITLHIS_tab_.pIndex = WAITLHIS_idx;
            WAITLHIS_tab = WAITLHIS_tab_;
        }

    } // END: class WAITLHIS

} // END: ns DbUpgradeUtils.dbCheck710
