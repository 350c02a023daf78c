/*
 * Supplies CLAIMATT's column, index and table metadata as constants set up in the constructor and
 * returned together through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLAIMATT
    {
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }
        public stHdrOO4Otbl CLAIMATT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => CLAIMATT_tab;

        public CLAIMATT()
        {
            // NEAFacId and NEANumber have siType 1, with an lMaxLen one past their lPrec. With the
            // two-byte gap, NEAFacId starts at 48 + 2 = 50 and ends at 59.
            CLAIMATT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "InstanceId", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "AttachStatus", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "NEAFacId", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 },
                new stHdrOO4Ocol {siColId = 7, szName = "NEANumber", siType = 1, lPrec = 20, lBegPos = 61, lEndPos = 82, lMaxLen = 21 }
            };

            // CLAIMATT_ATTACHSTATUS covers AttachStatus (8) and NEAFacId (9), so its lKeyLen is 10
            // + 11 = 21. The primary key spans the first four 8-byte columns, giving 40.
            CLAIMATT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CLAIMATT", siIdxId = 1, szName = "CLAIMATT_ATTACHSTATUS", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] {5, 6}},
                new stHdrOO4Oindex {szTableName = "CLAIMATT", siIdxId = 2, szName = "CLAIMATT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] {1, 2, 3, 4}}
            };

            // lRecSize 84 is NEANumber's end, 82, plus 2, and siPrimaryIdx 1 points at
            // CLAIMATT_PRIMARY, the second list entry. siNumCol and siNumIdx repeat the list
            // counts, 7 and 2.
            CLAIMATT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMATT",
                siNumCol = 7,
                lRecSize = 84,
                lBufSize = 110,
                pColumn = CLAIMATT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMATT_idx
            };
        }
    }
}
