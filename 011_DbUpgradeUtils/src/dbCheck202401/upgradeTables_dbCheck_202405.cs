/*
 * Defines the record layouts of five tables (LABORDER, LABORDH, LABOTRX, LABOTRXH and LABPTOUT),
 * with one class per table. Each constructor builds a column list and an index list, then wraps
 * both in a stHdrOO4Otbl header, which GetTableDefn returns. Nothing is computed: positions,
 * sizes, counts and key lengths are all literals. When a column is added, moved or resized, every
 * later begin and end position, the record size, the column count and any index that points at a
 * moved siColId must be changed together by hand.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System;
    using System.Collections.Generic;

    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Layout of LABORDER: 25 columns in a 251-position record, with a non-unique index on Patient
    /// and a unique primary index on LabOrder. The constructor does all the setup, so a new
    /// instance is ready as soon as it is created.
    /// </summary>
    public class LABORDER
    {
        /// <summary>
        /// Columns in siColId order. In every class here, an entry's place in the list is its
        /// siColId minus one.
        /// </summary>
        public List<stHdrOO4Ocol> LABORDER_col { get; set; }
        /// <summary>
        /// Index entries. Their order matters because the header's siPrimaryIdx counts positions in
        /// this list, not siIdxId values.
        /// </summary>
        public List<stHdrOO4Oindex> LABORDER_idx { get; set; }
        /// <summary>
        /// Header that carries the two lists above along with the counts and sizes that go with
        /// them.
        /// </summary>
        public stHdrOO4Otbl LABORDER_tab { get; set; }

        /// <summary>
        /// Returns whatever header the property holds now, with no rebuilding. If a caller assigns
        /// a new LABORDER_col after construction, this header keeps the list the constructor gave
        /// it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABORDER_tab;
        }
        public LABORDER()
        {
            // Each column follows the same packing: lEndPos = lBegPos + lMaxLen, and the next
            // column starts two positions after that end. For example, LabOrder covers 0–8, so
            // CaseNo starts at 10 and ends at 10 + 11 = 21.
            LABORDER_col = new List<stHdrOO4Ocol>();
            // LabOrder sits at offset 0 and is the only key column of LABORDER_PRIMARY, through
            // siColId 1.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 1,
                szName = "LabOrder",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            // CaseNo is the one siType 1 column here. Its lMaxLen of 11 is one more than its lPrec
            // of 10, which is why Patient starts at 23 and not 22.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 2,
                szName = "CaseNo",
                siType = 1,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 21,
                lMaxLen = 11
            });
            // Patient's siColId 3 is the value that LABORDER_PATIENT's siColIdxId refers to.
            // Renumbering it would make that index point at a different column.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 3,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 23,
                lEndPos = 31,
                lMaxLen = 8
            });
            // In this file, siType 96 columns have lMaxLen equal to lPrec + 1: 7 gives 8 here, and
            // 6 gives 7 for Discipline and LabCode.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 4,
                szName = "LabProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 33,
                lEndPos = 41,
                lMaxLen = 8
            });
            // With lMaxLen 7, Discipline ends at 43 + 7 = 50, so the next column starts at 52, not
            // 53.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 5,
                szName = "Discipline",
                siType = 96,
                lPrec = 6,
                lBegPos = 43,
                lEndPos = 50,
                lMaxLen = 7
            });
            // Each siType 12 column in this file has lPrec 1 and lMaxLen 8.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 6,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8
            });
            // siType 2 columns keep lMaxLen 8 whether lPrec is 10, 5 or 0, so a change to lPrec
            // alone does not shift any later position.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 7,
                szName = "RemakeStudent",
                siType = 2,
                lPrec = 5,
                lBegPos = 62,
                lEndPos = 70,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 8,
                szName = "RemakeStaff",
                siType = 2,
                lPrec = 5,
                lBegPos = 72,
                lEndPos = 80,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 9,
                szName = "RemakeLabOrder",
                siType = 2,
                lPrec = 10,
                lBegPos = 82,
                lEndPos = 90,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 10,
                szName = "WaiveCharges",
                siType = 2,
                lPrec = 5,
                lBegPos = 92,
                lEndPos = 100,
                lMaxLen = 8
            });
            // LabOut and LabCode appear in the same order in LABORDH, at offsets 30 higher.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 11,
                szName = "LabOut",
                siType = 2,
                lPrec = 5,
                lBegPos = 102,
                lEndPos = 110,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 12,
                szName = "LabCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 112,
                lEndPos = 119,
                lMaxLen = 7
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 13,
                szName = "DateOut",
                siType = 12,
                lPrec = 1,
                lBegPos = 121,
                lEndPos = 129,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 14,
                szName = "TimeOut",
                siType = 2,
                lPrec = 10,
                lBegPos = 131,
                lEndPos = 139,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 15,
                szName = "User",
                siType = 2,
                lPrec = 10,
                lBegPos = 141,
                lEndPos = 149,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 16,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 151,
                lEndPos = 159,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 17,
                szName = "CurrentItem",
                siType = 2,
                lPrec = 5,
                lBegPos = 161,
                lEndPos = 169,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 18,
                szName = "Status",
                siType = 2,
                lPrec = 5,
                lBegPos = 171,
                lEndPos = 179,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 19,
                szName = "CompletionDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 181,
                lEndPos = 189,
                lMaxLen = 8
            });
            // TotalCost and TotalCharge are the only columns with lPrec 0. They still take a full
            // 8-position slot.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 20,
                szName = "TotalCost",
                siType = 2,
                lPrec = 0,
                lBegPos = 191,
                lEndPos = 199,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 21,
                szName = "TotalCharge",
                siType = 2,
                lPrec = 0,
                lBegPos = 201,
                lEndPos = 209,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 22,
                szName = "IsOrtho",
                siType = 2,
                lPrec = 5,
                lBegPos = 211,
                lEndPos = 219,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 23,
                szName = "OrigRecNo",
                siType = 2,
                lPrec = 10,
                lBegPos = 221,
                lEndPos = 229,
                lMaxLen = 8
            });
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 24,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 231,
                lEndPos = 239,
                lMaxLen = 8
            });
            // IseLab is the last column and ends at 249. The header's lRecSize of 251 is that end
            // plus the same two-position step used between columns.
            LABORDER_col.Add(new stHdrOO4Ocol {
                siColId = 25,
                szName = "IseLab",
                siType = 2,
                lPrec = 5,
                lBegPos = 241,
                lEndPos = 249,
                lMaxLen = 8
            });
            // The list is built locally and then stored in LABORDER_idx, so the header below can
            // reference it.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so { 3 } means Patient. lKeyLen
            // 10 matches Patient's lPrec of 10. Every index in this file has lKeyLen equal to the
            // sum of its key columns' lPrec.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABORDER",
                siIdxId = 1,
                szName = "LABORDER_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 3}
            });
            // Only the primary entry sets siPrimary and siUnique to 1. It is the second entry, so
            // it has siIdxId 2 and sits at list position 1.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABORDER",
                siIdxId = 2,
                szName = "LABORDER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1}
            });
            this.LABORDER_idx = indexList;
            // siNumCol 25 and siNumIdx 2 are typed in, not taken from the list counts.
            // siPrimaryIdx 1 is the zero-based position of LABORDER_PRIMARY in pIndex, which
            // equals its siIdxId 2 minus one.
            this.LABORDER_tab = new stHdrOO4Otbl {
                szTableName = "LABORDER",
                siNumCol = 25,
                lRecSize = 251,
                lBufSize = 378,
                pColumn = this.LABORDER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.LABORDER_idx
            };
        }
    }
    /// <summary>
    /// LABORDH holds every LABORDER column after three leading ones (LabOrdH, LabItemH, HisView).
    /// Each shared column's siColId is 3 higher and its positions are 30 higher, so the record
    /// grows from 251 to 281.
    /// </summary>
    public class LABORDH
    {
        public List<stHdrOO4Ocol> LABORDH_col { get; set; }
        public List<stHdrOO4Oindex> LABORDH_idx { get; set; }
        public stHdrOO4Otbl LABORDH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABORDH_tab;
        }
        public LABORDH()
        {
            LABORDH_col = new List<stHdrOO4Ocol>();
            // LabOrdH takes offset 0 and siColId 1. It is the key of LABORDH_PRIMARY, while
            // LabOrder moves to siColId 4.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 1,
                szName = "LabOrdH",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 2,
                szName = "LabItemH",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });
            // HisView ends at 28, so the copied LABORDER columns start at 30. From here on, each
            // offset is the LABORDER value plus 30.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 3,
                szName = "HisView",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            });
            // LabOrder's siColId 4 is what LABORDH_LABORDER indexes. This table keeps LabOrder as
            // a non-unique column rather than a key.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 4,
                szName = "LabOrder",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            });
            // CaseNo again spans 11 positions, from 40 to 51. This matches LABORDER's 10–21
            // shifted by 30.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 5,
                szName = "CaseNo",
                siType = 1,
                lPrec = 10,
                lBegPos = 40,
                lEndPos = 51,
                lMaxLen = 11
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 6,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 53,
                lEndPos = 61,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 7,
                szName = "LabProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 63,
                lEndPos = 71,
                lMaxLen = 8
            });
            // As in LABORDER, Discipline's 7-position width ends it at 80, and the Date column
            // starts at 82.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 8,
                szName = "Discipline",
                siType = 96,
                lPrec = 6,
                lBegPos = 73,
                lEndPos = 80,
                lMaxLen = 7
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 9,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 82,
                lEndPos = 90,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 10,
                szName = "RemakeStudent",
                siType = 2,
                lPrec = 5,
                lBegPos = 92,
                lEndPos = 100,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 11,
                szName = "RemakeStaff",
                siType = 2,
                lPrec = 5,
                lBegPos = 102,
                lEndPos = 110,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 12,
                szName = "RemakeLabOrder",
                siType = 2,
                lPrec = 10,
                lBegPos = 112,
                lEndPos = 120,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 13,
                szName = "WaiveCharges",
                siType = 2,
                lPrec = 5,
                lBegPos = 122,
                lEndPos = 130,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 14,
                szName = "LabOut",
                siType = 2,
                lPrec = 5,
                lBegPos = 132,
                lEndPos = 140,
                lMaxLen = 8
            });
            // LabCode is the second 7-wide siType 96 column. It ends at 149, and DateOut starts at
            // 151.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 15,
                szName = "LabCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 142,
                lEndPos = 149,
                lMaxLen = 7
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 16,
                szName = "DateOut",
                siType = 12,
                lPrec = 1,
                lBegPos = 151,
                lEndPos = 159,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 17,
                szName = "TimeOut",
                siType = 2,
                lPrec = 10,
                lBegPos = 161,
                lEndPos = 169,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 18,
                szName = "User",
                siType = 2,
                lPrec = 10,
                lBegPos = 171,
                lEndPos = 179,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 19,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 181,
                lEndPos = 189,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 20,
                szName = "CurrentItem",
                siType = 2,
                lPrec = 5,
                lBegPos = 191,
                lEndPos = 199,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 21,
                szName = "Status",
                siType = 2,
                lPrec = 5,
                lBegPos = 201,
                lEndPos = 209,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 22,
                szName = "CompletionDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 211,
                lEndPos = 219,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 23,
                szName = "TotalCost",
                siType = 2,
                lPrec = 0,
                lBegPos = 221,
                lEndPos = 229,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 24,
                szName = "TotalCharge",
                siType = 2,
                lPrec = 0,
                lBegPos = 231,
                lEndPos = 239,
                lMaxLen = 8
            });
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 25,
                szName = "IsOrtho",
                siType = 2,
                lPrec = 5,
                lBegPos = 241,
                lEndPos = 249,
                lMaxLen = 8
            });
            // OrigRecNo keeps lPrec 10 and width 8, the same as in LABORDER, at 221 + 30 = 251.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 26,
                szName = "OrigRecNo",
                siType = 2,
                lPrec = 10,
                lBegPos = 251,
                lEndPos = 259,
                lMaxLen = 8
            });
            // Audit has siColId 27 here, compared with 24 in LABORDER. LABORDH_AUDIT refers to 27.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 27,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 261,
                lEndPos = 269,
                lMaxLen = 8
            });
            // IseLab ends at 279, and lRecSize 281 is that end plus two.
            LABORDH_col.Add(new stHdrOO4Ocol {
                siColId = 28,
                szName = "IseLab",
                siType = 2,
                lPrec = 5,
                lBegPos = 271,
                lEndPos = 279,
                lMaxLen = 8
            });
            // The three entries are listed in alphabetical order of name and numbered 1 to 3 in
            // that order, which places the primary index last.
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Index on Audit, through siColId 27. lKeyLen 10 is Audit's lPrec.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABORDH",
                siIdxId = 1,
                szName = "LABORDH_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 27}
            });
            // Index on LabOrder, through siColId 4. LabOrder is the link column this table shares
            // with LABORDER.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABORDH",
                siIdxId = 2,
                szName = "LABORDH_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 4}
            });
            // The primary entry is third, with siIdxId 3 at list position 2. Its key column is
            // LabOrdH.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABORDH",
                siIdxId = 3,
                szName = "LABORDH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1}
            });
            this.LABORDH_idx = indexList;
            // siPrimaryIdx 2 is the position of LABORDH_PRIMARY in pIndex. siNumCol 28 and
            // siNumIdx 3 must be updated by hand if either list changes.
            this.LABORDH_tab = new stHdrOO4Otbl {
                szTableName = "LABORDH",
                siNumCol = 28,
                lRecSize = 281,
                lBufSize = 426,
                pColumn = this.LABORDH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.LABORDH_idx
            };
        }
    }
    /// <summary>
    /// LABOTRX has four columns and a two-column unique primary key on LabOrder plus OrigRecNo,
    /// along with a separate non-unique index on OrigRecNo alone.
    /// </summary>
    public class LABOTRX
    {
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRX_idx { get; set; }
        public stHdrOO4Otbl LABOTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }
        public LABOTRX()
        {
            LABOTRX_col = new List<stHdrOO4Ocol>();
            // LabOrder at offset 0 is the first part of the composite primary key.
            LABOTRX_col.Add(new stHdrOO4Ocol {
                siColId = 1,
                szName = "LabOrder",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            // OrigRecNo has siColId 2 and is used by both indexes in this class.
            LABOTRX_col.Add(new stHdrOO4Ocol {
                siColId = 2,
                szName = "OrigRecNo",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });
            // Deleted and Audit keep the same siType 2, 8-wide form they have in LABORDER.
            LABOTRX_col.Add(new stHdrOO4Ocol {
                siColId = 3,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            });
            LABOTRX_col.Add(new stHdrOO4Ocol {
                siColId = 4,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            });
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Single-column index on OrigRecNo (siColId 2), with lKeyLen 10 from that column's
            // lPrec.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRX",
                siIdxId = 1,
                szName = "LABOTRX_ORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 2}
            });
            // Composite key. siFldsInKey 2 matches the two entries of siColIdxId, and lKeyLen 20
            // is the lPrec of LabOrder (10) plus the lPrec of OrigRecNo (10).
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRX",
                siIdxId = 2,
                szName = "LABOTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 1, 2}
            });
            this.LABOTRX_idx = indexList;
            // lRecSize 40 is Audit's end of 38 plus two. siPrimaryIdx 1 points at the second
            // entry, LABOTRX_PRIMARY.
            this.LABOTRX_tab = new stHdrOO4Otbl {
                szTableName = "LABOTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = this.LABOTRX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.LABOTRX_idx
            };
        }
    }

    /// <summary>
    /// LABOTRXH repeats LABOTRX's columns after a leading LabOTrxH column, with each siColId 1
    /// higher and each position 10 higher. Its primary key is the single LabOTrxH column, not
    /// LabOrder plus OrigRecNo.
    /// </summary>
    public class LABOTRXH
    {
        public List<stHdrOO4Ocol> LABOTRXH_col { get; set; }
        public List<stHdrOO4Oindex> LABOTRXH_idx { get; set; }
        public stHdrOO4Otbl LABOTRXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRXH_tab;
        }
        public LABOTRXH()
        {
            LABOTRXH_col = new List<stHdrOO4Ocol>();
            // LabOTrxH at offset 0 becomes siColId 1, and it is the column that LABOTRXH_PRIMARY
            // indexes.
            LABOTRXH_col.Add(new stHdrOO4Ocol {
                siColId = 1,
                szName = "LabOTrxH",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            // LabOrder now starts at 10, which is LABOTRX's offset of 0 plus 10.
            LABOTRXH_col.Add(new stHdrOO4Ocol {
                siColId = 2,
                szName = "LabOrder",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });
            LABOTRXH_col.Add(new stHdrOO4Ocol {
                siColId = 3,
                szName = "OrigRecNo",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            });
            LABOTRXH_col.Add(new stHdrOO4Ocol {
                siColId = 4,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            });
            // Audit is siColId 5 here, and LABOTRXH_AUDIT refers to it by that value.
            LABOTRXH_col.Add(new stHdrOO4Ocol {
                siColId = 5,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8
            });
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // As in LABORDH, the entries are numbered in alphabetical order of name: AUDIT, then
            // LABORDER, then PRIMARY.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRXH",
                siIdxId = 1,
                szName = "LABOTRXH_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 5}
            });
            // Non-unique index on LabOrder (siColId 2), which lets rows be found by their LABORDER
            // link.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRXH",
                siIdxId = 2,
                szName = "LABOTRXH_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 2}
            });
            // The primary entry is third, at list position 2, with a single key column of length
            // 10.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABOTRXH",
                siIdxId = 3,
                szName = "LABOTRXH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1}
            });
            this.LABOTRXH_idx = indexList;
            // siPrimaryIdx 2 matches that third position. lRecSize 50 is Audit's end of 48 plus
            // two, which is LABOTRX's 40 plus the 10 positions added in front.
            this.LABOTRXH_tab = new stHdrOO4Otbl {
                szTableName = "LABOTRXH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = this.LABOTRXH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.LABOTRXH_idx
            };
        }
    }
    /// <summary>
    /// LABPTOUT is a four-column table with one wide CONTENT column and a single index, which is
    /// its primary.
    /// </summary>
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }
        public LABPTOUT()
        {
            LABPTOUT_col = new List<stHdrOO4Ocol>();
            // LabPrintOut at offset 0 is the primary key column.
            LABPTOUT_col.Add(new stHdrOO4Ocol {
                siColId = 1,
                szName = "LabPrintOut",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            });
            // LabOrder has siColId 2 but no index in this class.
            LABPTOUT_col.Add(new stHdrOO4Ocol {
                siColId = 2,
                szName = "LabOrder",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            });
            // CONTENT is the only siType 113 column. It is 484 wide, running from 20 to 504, which
            // pushes Audit to 506 and makes this the largest record in the file.
            LABPTOUT_col.Add(new stHdrOO4Ocol {
                siColId = 3,
                szName = "CONTENT",
                siType = 113,
                lPrec = 1,
                lBegPos = 20,
                lEndPos = 504,
                lMaxLen = 484
            });
            LABPTOUT_col.Add(new stHdrOO4Ocol {
                siColId = 4,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 506,
                lEndPos = 514,
                lMaxLen = 8
            });
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The only index is the primary, so it has siIdxId 1 and list position 0.
            indexList.Add(new stHdrOO4Oindex {
                szTableName = "LABPTOUT",
                siIdxId = 1,
                szName = "LABPTOUT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1}
            });
            this.LABPTOUT_idx = indexList;
            // Because there is one index, siPrimaryIdx is 0 and siNumIdx is 1. lRecSize 516 is
            // Audit's end of 514 plus two.
            this.LABPTOUT_tab = new stHdrOO4Otbl {
                szTableName = "LABPTOUT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 530,
                pColumn = this.LABPTOUT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.LABPTOUT_idx
            };
        }
    }
}
