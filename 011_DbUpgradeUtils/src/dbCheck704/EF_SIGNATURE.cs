/*
 * Describes the EF_SIGNATURE table as nine column descriptors, five index descriptors and one
 * table descriptor. The constructor fills the column list, then the index list, then the table
 * descriptor from both. GetTableDefn returns the descriptor held in EF_SIGNATURE_tab, so nothing
 * is rebuilt per call.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SIGNATURE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SIGNATURE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SIGNATURE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SIGNATURE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNATURE_tab;
        }

        public EF_SIGNATURE()
        {
            // Id, PatientFormId and PatientPageId are siType 2 with an lMaxLen of 8 each, so they
            // start at 0, 10 and 20. SigneeId then runs from 30 to 63 and Name from 65 to 1066.
            // SIGNATURE uses siType 113 with lPrec 1 and lMaxLen 484.
            EF_SIGNATURE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "SigneeId", siType = 96, lPrec = 32, lBegPos = 30, lEndPos = 63, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 65, lEndPos = 1066, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 1068, lEndPos = 1552, lMaxLen = 484},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1554, lEndPos = 1562, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 1564, lEndPos = 1572, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 1574, lEndPos = 1582, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Index entries are listed in name order and numbered from 1. siColIdxId 2 refers to
            // PatientFormId by its siColId, and lKeyLen 10 is that column's lMaxLen of 8 plus 2.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATURE", siIdxId = 1, szName = "EF_SIGNATURE_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATURE", siIdxId = 2, szName = "EF_SIGNATURE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATURE", siIdxId = 3, szName = "EF_SIGNATURE_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // The key on SigneeId is longer than the others, at 35, because that column's lMaxLen
            // is 33.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATURE", siIdxId = 4, szName = "EF_SIGNATURE_SIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 4 } });
            // This entry has no key columns: siFldsInKey is 0, lKeyLen is 0 and siColIdxId is
            // empty, yet it still counts among the five in siNumIdx.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATURE", siIdxId = 5, szName = "SYS_IL0000035088C00006$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } });
            EF_SIGNATURE_idx = idx;
            // lRecSize 1584 is DeleteAudit's lEndPos of 1582 plus 2, and siPrimaryIdx 1 is the
            // zero-based list position of EF_SIGNATURE_PK.
            EF_SIGNATURE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_SIGNATURE", siNumCol = 9, lRecSize = 1584, lBufSize = 1618, pColumn = EF_SIGNATURE_col, siNumIdx = 5, siPrimaryIdx = 1, pIndex = EF_SIGNATURE_idx};
        }
    }

}
