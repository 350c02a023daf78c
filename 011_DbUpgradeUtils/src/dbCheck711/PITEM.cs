/*
 * Describes the PITEM table as literal data. The constructor builds three things: a list of 25
 * column descriptors, a list of 11 index descriptors that name their key columns by siColId, and a
 * table descriptor that carries both lists along with record-wide counts and sizes. GetTableDefn
 * hands that table descriptor to callers. No database is read here, so the column positions, key
 * lengths, counts and primary-index position must be kept consistent by hand whenever a column or
 * index is added, removed or reordered.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Has no behavior beyond its constructor. Each new instance builds its own new lists and
    /// descriptor objects, so editing one instance's descriptors does not change another's.
    /// </summary>
    public class PITEM
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 25. Indexes refer to columns by these ids
        /// rather than by list position, although here id n sits at position n - 1.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PITEM_col { get; set; }
        /// <summary>
        /// Index descriptors in siIdxId order 1 to 11. The order matters because the table's
        /// siPrimaryIdx counts positions in this list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEM_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor, because it is initialized from the two lists above.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PITEM_tab { get; set; }
        /// <summary>
        /// Returns whatever PITEM_tab holds now. The setter is public, so a caller who replaced it
        /// after construction gets the replacement.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PITEM_tab; }
        /// <summary>
        /// Fills the columns first, then the indexes, then the table descriptor, which reads both
        /// lists, so the table step must stay last.
        /// </summary>
        public PITEM()
        {
            // Each column spans lBegPos to lEndPos, with lMaxLen = lEndPos - lBegPos, and the next
            // column starts two past the previous end. For example, Patient spans 0 to 8, so
            // FormCode starts at 10 and ends at 10 + 7 = 17. Entries with siType 1 or 96 have
            // lMaxLen = lPrec + 1 (AnsText: 4000 + 1 = 4001), while the siType 2 and 12 entries
            // all use 8. Changing one length shifts every later position and the table's lRecSize.
            PITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "AnsYes", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AnsText", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 4052, lEndPos = 4059, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "AnsListDesc", siType = 1, lPrec = 50, lBegPos = 4061, lEndPos = 4112, lMaxLen = 51 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4114, lEndPos = 4122, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "User", siType = 2, lPrec = 10, lBegPos = 4124, lEndPos = 4132, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4134, lEndPos = 4142, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "AuditNumber", siType = 2, lPrec = 5, lBegPos = 4144, lEndPos = 4152, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4154, lEndPos = 4162, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "AnsDate", siType = 12, lPrec = 1, lBegPos = 4174, lEndPos = 4182, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "ASAType", siType = 2, lPrec = 5, lBegPos = 4184, lEndPos = 4192, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 4194, lEndPos = 4202, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 18, szName = "PItem", siType = 2, lPrec = 10, lBegPos = 4204, lEndPos = 4212, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 19, szName = "Time", siType = 2, lPrec = 10, lBegPos = 4214, lEndPos = 4222, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 20, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 4224, lEndPos = 4232, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 21, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 4234, lEndPos = 4242, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 22, szName = "AnsListRefCode", siType = 1, lPrec = 10, lBegPos = 4244, lEndPos = 4255, lMaxLen = 11 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 23, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 4257, lEndPos = 4265, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 24, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 4267, lEndPos = 4275, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 25, szName = "PItemCol", siType = 2, lPrec = 10, lBegPos = 4277, lEndPos = 4285, lMaxLen = 8 }
            };
            // siColIdxId lists siColId values in key order, so PITEM_APPUSERKEY puts AppUser (13)
            // before User (10), and siFldsInKey equals the array length. lKeyLen is the sum of
            // lMaxLen + 2 over the key columns. PITEM_ANSLISTKEY uses AnsType (8) and AnsList (7),
            // giving 10 + 9 = 19. PITEM_PRIMARY's six columns give 9 + 10 + 10 + 10 + 10 + 10 =
            // 59.
            PITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 1, szName = "PITEM_ANSLISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{ 4, 7 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 2, szName = "PITEM_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 13, 10 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 3, szName = "PITEM_ASATYPEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[]{ 2, 1, 20, 16, 11 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 4, szName = "PITEM_CODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[]{ 2, 3, 1 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 5, szName = "PITEM_FORMAPPROVALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 6, lKeyLen = 59, siColIdxId = new short[]{ 20, 1, 2, 10, 13, 3 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 6, szName = "PITEM_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 7, szName = "PITEM_PFORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 20 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 8, szName = "PITEM_PITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 18 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 9, szName = "PITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 6, lKeyLen = 59, siColIdxId = new short[]{ 2, 1, 20, 3, 12, 25 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 10, szName = "PITEM_STATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 6, lKeyLen = 59, siColIdxId = new short[]{ 2, 1, 20, 3, 11, 25 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEM", siIdxId = 11, szName = "PITEM_USERAPPDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 10, 14 } }
            };
            // siNumCol and siNumIdx repeat the list counts, 25 and 11. lRecSize is the last
            // column's lEndPos plus 2: 4285 + 2 = 4287. siPrimaryIdx 8 is the zero-based list
            // position of PITEM_PRIMARY (siIdxId 9), so inserting or removing an index before it
            // means changing this value.
            PITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "PITEM", siNumCol = 25, lRecSize = 4287, lBufSize = 4410, pColumn = PITEM_col, siNumIdx = 11, siPrimaryIdx = 8, pIndex = PITEM_idx };
        }
    }
}
