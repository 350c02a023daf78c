/*
 * Describes the WAITLHIS table in code: nine columns with byte positions, one primary index, and a
 * table entry holding both lists with record and buffer sizes. The entry is built last from the
 * two lists and returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    using System.Data.Common;
    using System;

    public class WAITLHIS
    {
        /// <summary>
        /// Note is the widest column. Its lPrec of 4000 gives lMaxLen 4001 over 49..4050, so
        /// Status, CreateAudit and Audit all sit beyond offset 4050.
        /// </summary>
        public List<stHdrOO4Ocol> WAITLHIS_col { get; set; }
        public List<stHdrOO4Oindex> WAITLHIS_idx { get; set; }
        public stHdrOO4Otbl WAITLHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLHIS_tab;
        }

        public WAITLHIS()
        {
            //
            // Column Definitions
            //
            WAITLHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "WaitLHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "WaitList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 }
            };
            //
            // Index Definitions
            //
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // The sole index is also the primary, on WaitLHis (column 1), so siPrimaryIdx is 0.
            // lKeyLen 10 is lMaxLen 8 plus 2.
            idxs.Add(new stHdrOO4Oindex()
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
            WAITLHIS_idx = idxs;

            // lRecSize 4082 is Audit's lEndPos of 4080 plus 2. Changing Note's width would shift
            // the three later columns and this size together.
            WAITLHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "WAITLHIS",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4114,
                pColumn = WAITLHIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = WAITLHIS_idx
            };
        }
    }
}
