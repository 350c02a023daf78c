/*
 * Holds the TRXCONT table metadata as seven column descriptors, five index descriptors and a table
 * descriptor that references both lists. All three are built in the constructor, in that order,
 * and read back through GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck705
{
    public class TRXCONT
    {
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TRXCONT_idx { get; set; }
        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TRXCONT_tab { get; set; }

        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TRXCONT_tab; }

        public TRXCONT()
        {
            // Same layout rule: each column starts two positions past the previous lEndPos. So the
            // 4-wide Site column (30 to 34) is followed by TrxCont at 36, and the last column ends
            // at 64, which gives lRecSize 66.
            TRXCONT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "OrigRecNo", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Contract", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Procedure", siType = 96, lPrec = 7L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Site", siType = 96, lPrec = 3L, lBegPos = 30L, lEndPos = 34L, lMaxLen = 4L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "TrxCont", siType = 2, lPrec = 10L, lBegPos = 36L, lEndPos = 44L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "ConsentType", siType = 2, lPrec = 5L, lBegPos = 46L, lEndPos = 54L, lMaxLen = 8L},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "PtLetter", siType = 2, lPrec = 10L, lBegPos = 56L, lEndPos = 64L, lMaxLen = 8L},
            };
            global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> pind = new global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId values are one-based column ids, as the key 7 in TRXCONT_PTLETTER
            // confirms, since the table has only seven columns.
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXCONT", siIdxId = 1, szName = "TRXCONT_CONTRACT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 2 } });
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXCONT", siIdxId = 2, szName = "TRXCONT_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            // This is the only unique index and is keyed on siColId 5. It is the third entry
            // (siIdxId 3, list position 2), which is why the table descriptor sets siPrimaryIdx to
            // 2.
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXCONT", siIdxId = 3, szName = "TRXCONT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 5 } });
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXCONT", siIdxId = 4, szName = "TRXCONT_PTLETTER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 7 } });
            // Two-field key on siColId 1 and 3, so lKeyLen is 20, at 10 per field.
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXCONT", siIdxId = 5, szName = "TRXCONT_TRXPROCEDURE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 1, 3 } });
            TRXCONT_idx = pind;
            TRXCONT_tab = new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                // siNumCol 7 and siNumIdx 5 are hand-kept counts of the lists above and must
                // change with them.
                szTableName = "TRXCONT", siNumCol = 7, lRecSize = 66L, lBufSize = 90L, pColumn = TRXCONT_col, siNumIdx = 5, siPrimaryIdx = 2, pIndex = TRXCONT_idx
            };
        }
    }
}
