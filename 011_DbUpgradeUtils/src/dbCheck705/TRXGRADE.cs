/*
 * Supplies the TRXGRADE table layout as in-memory descriptors: five 8-wide columns, two indexes,
 * and a table descriptor referencing both lists. All are created in the constructor and returned
 * by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck705
{
    public class TRXGRADE
    {
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TRXGRADE_idx { get; set; }
        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TRXGRADE_tab { get; set; }

        public global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return TRXGRADE_tab; }

        public TRXGRADE()
        {
            TRXGRADE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},           // Type
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},          // Id
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Treatment", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},   // Treatment
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Grading", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},   // Grading
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Status", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L},     // Status
            };
            global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> pind = new global::System.Collections.Generic.List<global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXGRADE", siIdxId = 1, szName = "TRXGRADE_GRADING", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 4 } });
            // The primary, unique key covers siColId 1 to 4, with lKeyLen 40 at 10 per field. As
            // the second list entry (position 1), it is the reason siPrimaryIdx is 1 rather than
            // 0. The non-unique index before it uses column 4, which is also the last primary-key
            // field.
            pind.Add(new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TRXGRADE", siIdxId = 2, szName = "TRXGRADE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40L, siColIdxId = new short[] { 1, 2, 3, 4 } });
            TRXGRADE_idx = pind;
            TRXGRADE_tab = new global::DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                // lRecSize 50 is the last lEndPos of 48 plus the 2-position gap. siNumCol 5 and
                // siNumIdx 2 match the list counts only because they are kept in step by hand.
                szTableName = "TRXGRADE", siNumCol = 5, lRecSize = 50L, lBufSize = 74L, pColumn = TRXGRADE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TRXGRADE_idx
            };
        }
    }
}
