/*
 * Describes the LABORDER table as literal data: twenty-five column descriptors in record order,
 * two index descriptors and a table descriptor that references both lists. The constructor builds
 * the column list, then the index list, then the table descriptor, and GetTableDefn returns that
 * descriptor without computing anything. LABORDH repeats these twenty-five columns with the same
 * names, types and widths after three extra leading columns, each offset 30 bytes higher. The two
 * files can therefore be compared entry by entry when either layout changes.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// class defn file for LABORDER
    /// </summary>
    public class LABORDER
    {
        /// <summary>
        /// Column descriptors with siColId 1 to 25 in list order; the index descriptors refer to
        /// these ids. The table descriptor holds this same list object, so entry edits show through
        /// GetTableDefn, but assigning a new list here does not.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> LABORDER_col { get; set; }
        /// <summary>
        /// Index descriptors; siPrimaryIdx in the table descriptor is a zero-based position in this
        /// list, not an siIdxId.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> LABORDER_idx { get; set; }
        /// <summary>
        /// Table descriptor assembled last in the constructor and returned by GetTableDefn; its
        /// counts and sizes are literals that have to agree with the two lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl LABORDER_tab { get; set; }
        /// <summary>
        /// Returns the current LABORDER_tab, which is the constructor's descriptor unless a caller
        /// has replaced it through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            dbCheckShared.stHdrOO4Otbl stTable = new dbCheckShared.stHdrOO4Otbl();

            stTable = LABORDER_tab;

            return stTable;
        }

        /// <summary>
        /// Fills all three properties from literals, so every new instance starts from the same
        /// layout regardless of changes made to other instances.
        /// </summary>
        public LABORDER()
        {
            // Each column starts two bytes after the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen. CaseNo has lMaxLen 11, so it spans 10 to 21 and Patient starts at 23;
            // Discipline, with lMaxLen 7, ends at 50 and Date begins at 52.
            LABORDER_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // lMaxLen follows siType here: siType 2 and 12 columns take 8 bytes whatever
                    // lPrec says, including TotalCost and TotalCharge whose lPrec is 0, while
                    // siType 1 and 96 columns take lPrec plus one, such as LabProcedure with lPrec
                    // 7 and lMaxLen 8. Changing a precision of the latter kind shifts every later
                    // position and the record size.
                    siColId = 1,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CaseNo",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 23,
                    lEndPos = 31,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LabProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 43,
                    lEndPos = 50,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RemakeStudent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "RemakeStaff",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "RemakeLabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "WaiveCharges",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "LabOut",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "LabCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 112,
                    lEndPos = 119,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "DateOut",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 121,
                    lEndPos = 129,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "TimeOut",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 131,
                    lEndPos = 139,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 141,
                    lEndPos = 149,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 151,
                    lEndPos = 159,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "CurrentItem",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 161,
                    lEndPos = 169,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 171,
                    lEndPos = 179,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "CompletionDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 181,
                    lEndPos = 189,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "TotalCost",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 191,
                    lEndPos = 199,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "TotalCharge",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 201,
                    lEndPos = 209,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "IsOrtho",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 211,
                    lEndPos = 219,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 221,
                    lEndPos = 229,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 231,
                    lEndPos = 239,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "IseLab",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 241,
                    lEndPos = 249,
                    lMaxLen = 8
                }
            };

            // Two single-column indexes: LABORDER_PATIENT on siColId 3 (Patient) and
            // LABORDER_PRIMARY on siColId 1 (LabOrder). In both, lKeyLen 10 equals the key
            // column's lPrec, and siFldsInKey 1 matches the length of siColIdxId, so renumbering
            // or resizing those columns means editing these entries too.
            LABORDER_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // siIdxId counts from 1 in list order; this entry has siPrimary and siUnique
                    // 0, while the primary entry has both set to 1.
                    szTableName = "LABORDER",
                    siIdxId = 1,
                    szName = "LABORDER_PATIENT",
                    siPrimary = 0x0,
                    siUnique = 0x0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {3}
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "LABORDER",
                    siIdxId = 2,
                    szName = "LABORDER_PRIMARY",
                    siPrimary = 0x1,
                    siUnique = 0x1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };

            // Built after the lists because pColumn and pIndex take their current references and
            // would otherwise be null. siNumCol 25 and siNumIdx 2 equal the list lengths, lRecSize
            // 251 is the last lEndPos 249 plus 2, and siPrimaryIdx 1 is the zero-based position of
            // LABORDER_PRIMARY, whose siIdxId is 2. lBufSize 378 is a separate literal that
            // nothing here derives.
            LABORDER_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "LABORDER",
                siNumCol = 25,
                lRecSize = 251,
                lBufSize = 378,
                pColumn = LABORDER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABORDER_idx
            };

        }
    }
}
