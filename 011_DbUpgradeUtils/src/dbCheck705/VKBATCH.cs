/*
 * Describes the VKBATCH table as literal data: 20 column entries and three index entries, wrapped
 * in a table record that GetTableDefn returns. Each column starts 2 bytes after the previous one
 * ends, and lMaxLen is lEndPos minus lBegPos. Index entries refer to columns by siColId. The
 * record's siPrimaryIdx gives the primary index's zero-based list position. The record is assigned
 * last because it takes both lists from the properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class VKBATCH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKBATCH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKBATCH_idx { get; set; }
        /// <summary>
        /// Returns through GetTableDefn unless replaced through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKBATCH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return VKBATCH_tab;
        }

        public VKBATCH()
        {
            // Entries with siType 1 or 96 reserve lPrec plus 1 bytes (PmtFileName: 255 gives 256).
            // Entries with siType 2 and 12 take 8 bytes. MZ302CONTENT follows neither rule: lPrec
            // 1 with 484 bytes, from 433 to 917.
            this.VKBATCH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Batch", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 28, lEndPos = 36, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 38, lEndPos = 46, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 58, lEndPos = 65, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "BatchDate", siType = 12, lPrec = 1, lBegPos = 77, lEndPos = 85, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "ClaimsTotal", siType = 2, lPrec = 0, lBegPos = 87, lEndPos = 95, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "InsPaymentRef", siType = 1, lPrec = 24, lBegPos = 107, lEndPos = 132, lMaxLen = 25 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "PaymentDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "BatchErrCd1", siType = 96, lPrec = 4, lBegPos = 144, lEndPos = 149, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "BatchErrCd2", siType = 96, lPrec = 4, lBegPos = 151, lEndPos = 156, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "BatchErrCd3", siType = 96, lPrec = 4, lBegPos = 158, lEndPos = 163, lMaxLen = 5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "PmtFileName", siType = 1, lPrec = 255, lBegPos = 175, lEndPos = 431, lMaxLen = 256 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "MZ302CONTENT", siType = 112, lPrec = 1, lBegPos = 433, lEndPos = 917, lMaxLen = 484 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "LoadAudit", siType = 2, lPrec = 10, lBegPos = 919, lEndPos = 927, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "ProcessAudit", siType = 2, lPrec = 10, lBegPos = 929, lEndPos = 937, lMaxLen = 8 }
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // This unique entry lists no columns: siFldsInKey and lKeyLen are both 0 and
            // siColIdxId is empty, so the three values agree. Code that loops over key columns
            // does nothing for it.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VKBATCH",
                siIdxId = 1,
                szName = "SYS_IL0000035154C00018$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });
            // Non-unique key on column 2 (Batch). Batch spans 10 to 26, which is 16 bytes, and
            // adding the 2-byte gap gives lKeyLen 18; the next column starts at 28.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VKBATCH",
                siIdxId = 2,
                szName = "VKBATCH_BATCH",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 2 }
            });
            // The primary key is the third list entry. That is why the table record's siPrimaryIdx
            // is 2 rather than this siIdxId of 3.
            indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "VKBATCH",
                siIdxId = 3,
                szName = "VKBATCH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.VKBATCH_idx = indexList;

            // lRecSize 939 is the last lEndPos of 937 plus 2. siNumCol of 20 and siNumIdx of 3
            // equal the list counts.
            this.VKBATCH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "VKBATCH",
                siNumCol = 20,
                lRecSize = 939,
                lBufSize = 1002,
                pColumn = this.VKBATCH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.VKBATCH_idx
            };
        }
    }
}
