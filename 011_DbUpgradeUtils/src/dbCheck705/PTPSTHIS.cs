/*
 * Builds a fixed, in-memory description of the PTPSTHIS table in its constructor: eighteen column
 * entries, three index entries, and one table entry that holds both lists, all made from the
 * shared stHdrOO4O types. A caller creates an instance and then reads the table entry through
 * GetTableDefn or the public properties; nothing here touches a database. The column offsets
 * follow one pattern. Each column spans lMaxLen from lBegPos to lEndPos, and the next column
 * starts two past that end, so the record size is the last lEndPos plus two.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPSTHIS
    {
        /// <summary>
        /// Column entries in siColId order, filled by the constructor; the public setter lets a
        /// caller replace the list, but the table entry keeps the list it was given at
        /// construction.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTPSTHIS_col { get; set; }
        /// <summary>
        /// Index entries in the order they were added; that order matters because siPrimaryIdx on
        /// the table entry is a position in this list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTPSTHIS_idx { get; set; }
        /// <summary>
        /// Table entry that bundles the column list, the index list and the counts; GetTableDefn
        /// hands out this property's current value.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTPSTHIS_tab { get; set; }
        /// <summary>
        /// Returns whatever PTPSTHIS_tab holds at the time of the call, so it is the
        /// constructor-built entry unless a caller has since assigned the property.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPSTHIS_tab;
        }

        /// <summary>
        /// All three properties are set here, in dependency order: columns first, then indexes,
        /// then the table entry that refers to both.
        /// </summary>
        public PTPSTHIS()
        {
            PTPSTHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Id occupies 0 to 8, so lMaxLen is 8 and the next column starts at 10; that
                    // two-step runs through every entry up to Audit at 168–176. PerProg and
                    // PerType use siType 96 with lPrec 6 and width 7, while the other sixteen use
                    // siType 2 with width 8.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtPerSt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PerProg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PerType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 39,
                    lEndPos = 46,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PS1Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "PS1Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "PS2Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "PS2Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "PS3Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PS3Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "PS4Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PS4Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "PS5Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "PS5Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "PS6Score",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "PS6Abnormal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8
                }
            };
            // Collected in a local list and assigned afterwards; the Add order fixes each index's
            // position, which siPrimaryIdx relies on.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexes = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Non-unique single-column index whose siColIdxId entry 3 is a siColId value
            // (Patient), not a zero-based list position.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTPSTHIS",
                siIdxId = 1,
                szName = "PTPSTHIS_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });
            // The primary, unique index on Id is added second, so it sits at position 1, matching
            // siPrimaryIdx = 1 below; reordering these Add calls means changing that value too.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTPSTHIS",
                siIdxId = 2,
                szName = "PTPSTHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique index on siColId 2 (PtPerSt), the third entry, at position 2.
            indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PTPSTHIS",
                siIdxId = 3,
                szName = "PTPSTHIS_PTPERST",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Must be assigned before the table entry is built, otherwise pIndex would receive
            // null.
            PTPSTHIS_idx = indexes;

            // siNumCol 18 and siNumIdx 3 equal the list counts, and lRecSize 178 is Audit's
            // lEndPos 176 plus the usual two.
            PTPSTHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTPSTHIS",
                siNumCol = 18,
                lRecSize = 178,
                lBufSize = 274,
                pColumn = PTPSTHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPSTHIS_idx
            };
            return;
        }
    }
}
