/*
 * Holds the WAITLHIS table layout: nine column descriptors, one primary index on column 1, and a
 * header that references both. The constructor builds them, and GetTableDefn returns the header.
 * The columns repeat those of WAITLIST with WaitLHis added at the front. As a result, each
 * matching column sits 10 bytes further along, for example Appointment at 20 here against 10
 * there.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class WAITLHIS
    {
        public List<stHdrOO4Ocol> WAITLHIS_col { get; set; }
        public List<stHdrOO4Oindex> WAITLHIS_idx { get; set; }
        public stHdrOO4Otbl WAITLHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITLHIS_tab;
        }
        public WAITLHIS()
        {
            // Note takes lPrec + 1 = 4001 bytes (49 to 4050), which is most of the record.
            // Changing its lPrec moves Status, CreateAudit and Audit, and the record size.
            WAITLHIS_col = new List<stHdrOO4Ocol>() {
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
            // The key length is the 8-byte WaitLHis column plus 2.
            WAITLHIS_idx = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex() { szTableName = "WAITLHIS", siIdxId = 1, szName = "WAITLHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
            };
            // lRecSize is Audit's lEndPos 4080 plus 2, giving 4082. siPrimaryIdx 0 is the position
            // of WAITLHIS_PRIMARY in the one-entry index list.
            WAITLHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "WAITLHIS",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4114,
                pColumn = WAITLHIS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = WAITLHIS_idx,
            };
        }
    }
}
