/*
 * Describes the PTRECALL table in memory: nineteen columns laid out at fixed byte positions, three
 * indexes, and a table record that ties them together. The constructor fills the column list, then
 * the index list, then builds the table record from both, and GetTableDefn returns that record.
 * The counts and sizes in the table record are plain literals, so they stay correct only if they
 * are edited along with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Each new instance builds its own column list, index list and table record in the
    /// constructor, so instances share nothing.
    /// </summary>
    public class PTRECALL
    {
        /// <summary>
        /// The table record keeps a reference to this same list, so replacing the list through the
        /// public setter after construction leaves pColumn pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }

        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }

        public stHdrOO4Otbl PTRECALL_tab { get; set; }

        /// <summary>
        /// Returns whatever PTRECALL_tab holds at call time; nothing is rebuilt here, so later
        /// edits to the lists show up only through the references the record already holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTRECALL_tab);
        }

        public PTRECALL()
        {
            // Columns are packed in siColId order with a two-byte step between one column's
            // lEndPos and the next lBegPos, e.g. Recall ends at 27 and RecallDate starts at 29.
            PTRECALL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // In this table lMaxLen is 8 for every siType 2 or 12 column whatever its
                    // lPrec, and lPrec + 1 for every siType 96 column, e.g. Comment has lPrec 50
                    // and lMaxLen 51, spanning 61 to 112.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Recall",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "RecallDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 50,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Status",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 52,
                    lEndPos = 59,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Comment",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 61,
                    lEndPos = 112,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Units",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 114,
                    lEndPos = 122,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ApptDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 124,
                    lEndPos = 132,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Booked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 134,
                    lEndPos = 142,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 144,
                    lEndPos = 152,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "CreationDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 154,
                    lEndPos = 162,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "RecallType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 164,
                    lEndPos = 171,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 173,
                    lEndPos = 181,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Treatme2Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 203,
                    lEndPos = 211,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "ApptCode",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 213,
                    lEndPos = 229,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 231,
                    lEndPos = 239,
                    lMaxLen = 8,
                },
            };

            // The list order fixes each index's zero-based position, which siPrimaryIdx in the
            // table record refers to; siIdxId counts the same order from 1.
            List<stHdrOO4Oindex> indexs = new List<stHdrOO4Oindex>();
            // Keyed on column 2, Patient, and marked neither primary nor unique; because it comes
            // first, the primary index is not at position 0.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRECALL",
                siIdxId = 1,
                szName = "PTRECALL_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 2},
            });
            // The only index with siPrimary and siUnique set, keyed on column 1, Id; being second
            // in the list puts it at position 1, matching siPrimaryIdx below.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRECALL",
                siIdxId = 2,
                szName = "PTRECALL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 1},
            });
            // Keyed on column 4, RecallDate, whose column entry has lMaxLen 8, yet lKeyLen is 10
            // here as in the other single-field indexes of this table.
            indexs.Add(new stHdrOO4Oindex
            {
                szTableName = "PTRECALL",
                siIdxId = 3,
                szName = "PTRECALL_RECALLDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]{ 4},
            });

            // Assigned before the table record is built, since the record reads this property when
            // it is created.
            PTRECALL_idx = indexs;

            // siNumCol 19 and siNumIdx 3 must be kept equal to the list counts by hand; lRecSize
            // 241 is the last column's lEndPos 239 plus the two-byte step.
            PTRECALL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRECALL",
                siNumCol = 19,
                lRecSize = 241,
                lBufSize = 314,
                pColumn = PTRECALL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTRECALL_idx,
            };
        }
    }
}
