/*
 * Defines the EF_SIGNEE table layout: eight columns, an index on Audit, a primary key on Id, and a
 * table descriptor that is built last from both lists and returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_SIGNEE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_SIGNEE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_SIGNEE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_SIGNEE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_SIGNEE_tab;
        }

        public EF_SIGNEE()
        {
            // The three text columns with lPrec 1000 each take lMaxLen 1001. Name, RefCode and
            // Description therefore each span 1001 positions plus a two-position gap, which pushes
            // Inactive to 3044.
            EF_SIGNEE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 6, szName = "IsPatient", siType = 2, lPrec = 5, lBegPos = 3054, lEndPos = 3062, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3064, lEndPos = 3072, lMaxLen = 8},
new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 8, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 3074, lEndPos = 3082, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId 7 refers to Audit by its siColId, and that column's lMaxLen of 8 plus 2
            // gives lKeyLen 10.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNEE", siIdxId = 1, szName = "EF_SIGNEE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } });
            // EF_SIGNEE_PK keys on Id, whose lMaxLen of 33 plus 2 gives lKeyLen 35.
            idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "EF_SIGNEE", siIdxId = 2, szName = "EF_SIGNEE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            EF_SIGNEE_idx = idx;
            // lRecSize 3084 is NameRequired's lEndPos of 3082 plus 2, and siPrimaryIdx 1 is the
            // primary key's zero-based position in the index list.
            EF_SIGNEE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "EF_SIGNEE", siNumCol = 8, lRecSize = 3084, lBufSize = 3114, pColumn = EF_SIGNEE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_SIGNEE_idx};
        }
    }

}
