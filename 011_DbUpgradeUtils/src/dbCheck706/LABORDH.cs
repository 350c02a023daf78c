/*
 * Describes the LABORDH table as literal data: twenty-eight column descriptors in record order,
 * three index descriptors and a table descriptor that references both lists. The constructor
 * builds them in that order, and GetTableDefn returns the finished table descriptor. After three
 * leading columns, LabOrdH, LabItemH and HisView, the remaining twenty-five match LABORDER's
 * columns in name, type and width. Every siColId there is 3 higher and every offset 30 bytes
 * higher, so index and position values cannot be copied between the two unchanged.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// class defn file for LABORDH
    /// </summary>
    public class LABORDH
    {
        /// <summary>
        /// Column descriptors with siColId 1 to 28 in list order; the index descriptors name key
        /// columns by these ids. pColumn in the table descriptor refers to this same list object,
        /// so editing entries here changes the definition GetTableDefn returns, while assigning a
        /// new list does not.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> LABORDH_col { get; set; }
        /// <summary>
        /// Index descriptors in siIdxId order; siPrimaryIdx in the table descriptor is a zero-based
        /// position in this list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> LABORDH_idx { get; set; }
        /// <summary>
        /// Table descriptor assembled last in the constructor; its counts and sizes are literals
        /// that have to agree with the two lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl LABORDH_tab { get; set; }
        /// <summary>
        /// Returns the current LABORDH_tab, which is the constructor's descriptor unless a caller
        /// has replaced it through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            dbCheckShared.stHdrOO4Otbl stTable = new dbCheckShared.stHdrOO4Otbl();

            stTable = LABORDH_tab;

            return stTable;
        }

        /// <summary>
        /// Fills all three properties from literals, so each new instance starts from the same
        /// layout regardless of changes made to other instances.
        /// </summary>
        public LABORDH()
        {
            // Positions follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column
            // begins two bytes later. LabOrdH, LabItemH and HisView take 0 to 28, so LabOrder
            // begins at 30; CaseNo, with lMaxLen 11, spans 40 to 51 and Patient begins at 53.
            LABORDH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // siType 2 and 12 columns take lMaxLen 8 regardless of lPrec, even TotalCost
                    // and TotalCharge with lPrec 0, while siType 1 and 96 columns take lPrec plus
                    // one, such as CaseNo with lPrec 10 and lMaxLen 11 or Discipline with 6 and 7.
                    // Widening one of the latter moves every later lBegPos and lEndPos as well as
                    // lRecSize.
                    siColId = 1,
                    szName = "LabOrdH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabItemH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "HisView",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "CaseNo",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 51,
                    lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "LabProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 73,
                    lEndPos = 80,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "RemakeStudent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "RemakeStaff",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "RemakeLabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "WaiveCharges",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "LabOut",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "LabCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 142,
                    lEndPos = 149,
                    lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "DateOut",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 151,
                    lEndPos = 159,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "TimeOut",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 161,
                    lEndPos = 169,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 171,
                    lEndPos = 179,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 181,
                    lEndPos = 189,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "CurrentItem",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 191,
                    lEndPos = 199,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 201,
                    lEndPos = 209,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "CompletionDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 211,
                    lEndPos = 219,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "TotalCost",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 221,
                    lEndPos = 229,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "TotalCharge",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 231,
                    lEndPos = 239,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "IsOrtho",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 241,
                    lEndPos = 249,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 251,
                    lEndPos = 259,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 261,
                    lEndPos = 269,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "IseLab",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 271,
                    lEndPos = 279,
                    lMaxLen = 8
                }
            };

            // Three single-column indexes: LABORDH_AUDIT on siColId 27 (Audit), LABORDH_LABORDER
            // on 4 (LabOrder) and LABORDH_PRIMARY on 1 (LabOrdH). The LabOrder key is column 4
            // here but column 1 in LABORDER because of the three leading columns, so the ids have
            // to follow this table's own numbering.
            LABORDH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // siFldsInKey 1 matches the one-element siColIdxId, and lKeyLen 10 equals the
                    // lPrec of the key column in each entry; only LABORDH_PRIMARY sets siPrimary
                    // and siUnique to 1.
                    szTableName = "LABORDH",
                    siIdxId = 1,
                    szName = "LABORDH_AUDIT",
                    siPrimary = 0x0,
                    siUnique = 0x0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {27}
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "LABORDH",
                    siIdxId = 2,
                    szName = "LABORDH_LABORDER",
                    siPrimary = 0x0,
                    siUnique = 0x0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {4}
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "LABORDH",
                    siIdxId = 3,
                    szName = "LABORDH_PRIMARY",
                    siPrimary = 0x1,
                    siUnique = 0x1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };

            // Built after both lists because pColumn and pIndex take their current references and
            // would otherwise be null. siNumCol 28 and siNumIdx 3 equal the list lengths. lRecSize
            // 281 is the last lEndPos 279 plus 2, which is LABORDER's 251 plus the 30 extra bytes.
            // siPrimaryIdx 2 is the zero-based position of LABORDH_PRIMARY, whose siIdxId is 3.
            // lBufSize 426 is a separate literal that nothing here derives.
            LABORDH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "LABORDH",
                siNumCol = 28,
                lRecSize = 281,
                lBufSize = 426,
                pColumn = LABORDH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABORDH_idx
            };

        }
    }
}
