/*
 * Builds a fixed in-memory description of the "PTPRB" table: 15 column entries, two index entries
 * and a table entry that points at both lists. The constructor runs columns, then indexes, then
 * the table entry, which reads the two list properties. One wide "Note" column pushes every later
 * offset past 4000 bytes, so its size drives lRecSize. GetTableDefn returns the stored table
 * entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Every instance creates its own lists; nothing here is static or shared.
    /// </summary>
    public class PTPRB
    {
        /// <summary>
        /// Column list in siColId order, referenced directly by the table entry's pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> PTPRB_col { get; set; }
        /// <summary>
        /// Order matters: the table entry's siPrimaryIdx is a zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> PTPRB_idx { get; set; }
        /// <summary>
        /// Set at the end of the constructor; the public setter can replace it, and GetTableDefn
        /// then returns the new value.
        /// </summary>
        public stHdrOO4Otbl PTPRB_tab { get; set; }
        /// <summary>
        /// Returns the stored entry as it stands; nothing is recomputed.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRB_tab;
        }

        /// <summary>
        /// The table entry must be built last because it copies both list properties, which are
        /// null until assigned.
        /// </summary>
        public PTPRB()
        {
            // Columns are laid end to end with a two-byte gap: lEndPos = lBegPos + lMaxLen and the
            // next lBegPos = lEndPos + 2. siType 1 and siType 96 columns use lMaxLen = lPrec + 1
            // ("Site": 3 gives 4; "Description": 50 gives 51), while the others take 8. "Note" has
            // lPrec 4000 and spans 121 to 4122, so "Status" starts at 4124.
            PTPRB_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // siColId counts up from 1 in list order, and index arrays below refer to
                    // columns by this number.
                    siColId = 1,
                    szName = "PtPrb",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Problem",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 30,
                    lEndPos = 81,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 83,
                    lEndPos = 104,
                    lMaxLen = 21,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 106,
                    lEndPos = 110,
                    lMaxLen = 4,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Surface",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 112,
                    lEndPos = 119,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 121,
                    lEndPos = 4122,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4124,
                    lEndPos = 4131,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "AreaFound",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4133,
                    lEndPos = 4141,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "AppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4143,
                    lEndPos = 4151,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "AppDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4153,
                    lEndPos = 4161,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4163,
                    lEndPos = 4171,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4173,
                    lEndPos = 4181,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4183,
                    lEndPos = 4191,
                    lMaxLen = 8,
                },
            };
            // Indexes are collected here and published to PTPRB_idx only after both are added.
            List<stHdrOO4Oindex> tmpPTPRB_idx = new List<stHdrOO4Oindex>();
            // Non-unique key on siColId 2, "Patient", with lKeyLen 10 matching that column's
            // lPrec.
            tmpPTPRB_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRB",
                siIdxId = 1,
                szName = "PTPRB_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            // Primary and unique key on siColId 1, "PtPrb". As the second entry it sits at
            // position 1, the value given to siPrimaryIdx; reordering the Add calls means updating
            // it.
            tmpPTPRB_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRB",
                siIdxId = 2,
                szName = "PTPRB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Must precede the table entry, which reads this property into pIndex.
            PTPRB_idx = tmpPTPRB_idx;
            // siNumCol 15 and siNumIdx 2 restate the list counts. lRecSize 4193 is the last
            // lEndPos of 4191 plus the two-byte gap, so changing the size of "Note" changes this
            // value too. lBufSize 4250 is a literal.
            PTPRB_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRB",
                siNumCol = 15,
                lRecSize = 4193,
                lBufSize = 4250,
                pColumn = PTPRB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPRB_idx,
            };
        }
    }
}
