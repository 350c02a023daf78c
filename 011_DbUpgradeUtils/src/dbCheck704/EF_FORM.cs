/*
 * Lays out the EF_FORM table: fifteen columns, mostly 8-byte siType 2 values plus three 33-byte
 * ones and one 1001-byte RefCode. It has four indexes, over audit, category, the primary key and
 * publish audit. The constructor fills the column list, then the index list, and only then builds
 * the table record. That record takes the two list references when it is created, so building it
 * earlier would leave it holding null. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_FORM
    {
        public List<stHdrOO4Ocol> EF_FORM_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORM_idx { get; set; }
        public stHdrOO4Otbl EF_FORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){return this.EF_FORM_tab;}
        
        public EF_FORM()
        {
            // Columns are listed in siColId order, and each offset follows from the one before:
            // AtTab ends at 1066, so OrigFormId starts at 1068 and ends at 1068 + 33 = 1101.
            // Inserting a column means shifting every later lBegPos and lEndPos, as well as
            // lRecSize.
            this.EF_FORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 2, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 3, szName = "InstanceScheme", siType = 2, lPrec = 5, lBegPos = 1038, lEndPos = 1046, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "SubjectType", siType = 2, lPrec = 5, lBegPos = 1048, lEndPos = 1056, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 1058, lEndPos = 1066, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "OrigFormId", siType = 96, lPrec = 32, lBegPos = 1068, lEndPos = 1101, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1103, lEndPos = 1111, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1113, lEndPos = 1121, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1123, lEndPos = 1131, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 10, szName = "AvailableForPatients", siType = 2, lPrec = 5, lBegPos = 1133, lEndPos = 1141, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 11, szName = "Version", siType = 2, lPrec = 5, lBegPos = 1143, lEndPos = 1151, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 12, szName = "PublishAudit", siType = 2, lPrec = 10, lBegPos = 1153, lEndPos = 1161, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 13, szName = "Type", siType = 2, lPrec = 5, lBegPos = 1163, lEndPos = 1171, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 14, szName = "Category", siType = 96, lPrec = 32, lBegPos = 1173, lEndPos = 1206, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 15, szName = "Retired", siType = 2, lPrec = 5, lBegPos = 1208, lEndPos = 1216, lMaxLen = 8}            };
            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex>();
            this.EF_FORM_idx=idxList;
            this.EF_FORM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FORM", siIdxId = 1, szName = "EF_FORM_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9}});
            // FCKEY keys on siColId 14, the 33-byte Category column, so lKeyLen is 35.
            this.EF_FORM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FORM", siIdxId = 2, szName = "EF_FORM_FCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{14}});
            // The primary key is the third index added, which is why siPrimaryIdx below is 2
            // rather than its siIdxId of 3.
            this.EF_FORM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FORM", siIdxId = 3, szName = "EF_FORM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // PUBKEY keys on PublishAudit, siColId 12. Like the audit key, it uses lKeyLen 10, the
            // column's lPrec.
            this.EF_FORM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FORM", siIdxId = 4, szName = "EF_FORM_PUBKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{12}});
            // lRecSize 1218 is Retired's lEndPos 1216 plus 2.
            this.EF_FORM_tab = new stHdrOO4Otbl { szTableName = "EF_FORM", 
            siNumCol = 15, 
            lRecSize = 1218, 
            lBufSize = 1282, 
            pColumn = this.EF_FORM_col, 
            siNumIdx = 4, 
            siPrimaryIdx = 2, 
            pIndex = this.EF_FORM_idx};
        }
    }

}
