/*
 * Lays out the EF_SIGNATUREHIS table as ten column descriptors, five index descriptors and a table
 * descriptor that GetTableDefn returns. Its columns repeat the EF_SIGNATURE column names except
 * SIGNATURE, with HistoryTimeStamp and SignatureId added after Id, so every later offset is
 * shifted. The constructor builds the columns, then the indexes, then the table descriptor that
 * refers to both lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SIGNATUREHIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SIGNATUREHIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SIGNATUREHIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SIGNATUREHIS_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNATUREHIS_tab;
        }

        public EF_SIGNATUREHIS()
        {
            // HistoryTimeStamp is the only siType 0 column here, with lPrec 11 and lMaxLen 12. It
            // therefore spans 10 to 22, and SignatureId starts at 24.
            EF_SIGNATUREHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "HistoryTimeStamp", siType = 0, lPrec = 11, lBegPos = 10, lEndPos = 22, lMaxLen = 12},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "SignatureId", siType = 2, lPrec = 10, lBegPos = 24, lEndPos = 32, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "PatientFormId", siType = 2, lPrec = 10, lBegPos = 34, lEndPos = 42, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "PatientPageId", siType = 2, lPrec = 10, lBegPos = 44, lEndPos = 52, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "SigneeId", siType = 96, lPrec = 32, lBegPos = 54, lEndPos = 87, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 89, lEndPos = 1090, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1092, lEndPos = 1100, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 9, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 1102, lEndPos = 1110, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 10, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 1112, lEndPos = 1120, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId 4 names PatientFormId by its siColId, although the list holds that column
            // at zero-based position 3.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATUREHIS", siIdxId = 1, szName = "EF_SIGNATUREHIS_PFIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATUREHIS", siIdxId = 2, szName = "EF_SIGNATUREHIS_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATUREHIS", siIdxId = 3, szName = "EF_SIGNATUREHIS_PPGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // The key on SigneeId (siColId 6) gets lKeyLen 35 from its lMaxLen of 33 plus 2, while
            // the keys on 8-wide columns get 10.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATUREHIS", siIdxId = 4, szName = "EF_SIGNATUREHIS_SGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 6 } });
            // This last entry keys on SignatureId (siColId 3). Entries are sorted by name, so it
            // follows SGIDKEY and is numbered 5.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNATUREHIS", siIdxId = 5, szName = "EF_SIGNATUREHIS_SIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            EF_SIGNATUREHIS_idx = idx;
            // lRecSize 1122 is DeleteAudit's lEndPos of 1120 plus 2, and siNumCol 10 and siNumIdx
            // 5 restate the list counts. siPrimaryIdx 1 is the zero-based list position of
            // EF_SIGNATUREHIS_PK.
            EF_SIGNATUREHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_SIGNATUREHIS", siNumCol = 10, lRecSize = 1122, lBufSize = 1162, pColumn = EF_SIGNATUREHIS_col, siNumIdx = 5, siPrimaryIdx = 1, pIndex = EF_SIGNATUREHIS_idx};
        }
    }

}
