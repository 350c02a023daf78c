/*
 * Describes the PFORM record, with twenty columns and five indexes, entirely as literal data. The
 * constructor fills the column list, appends the index entries one by one, then builds a table
 * entry that references both lists, and GetTableDefn returns that entry. Every column occupies
 * lMaxLen bytes followed by a two-byte gap, so each lBegPos, each index's lKeyLen and the table's
 * lRecSize can be checked by adding up those slots. The primary index is added last, so
 * siPrimaryIdx has to be kept in step with where PFORM_PRIMARY sits in the list.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401{
	public class PFORM
	{
        // Columns taken from Pform.h.
		public List<stHdrOO4Ocol> PFORM_col { get; set; }

        // Indexes taken from Pform.def.
		public List<stHdrOO4Oindex> PFORM_idx { get; set; }

        /// <summary>
        /// siPrimaryIdx in this entry is a zero-based position in PFORM_idx, while the siIdxId
        /// values in the index entries count from 1.
        /// </summary>
        public stHdrOO4Otbl PFORM_tab { get; set; }

        /// <summary>
        /// Returns the current PFORM_tab, which is the constructor's entry unless a caller has set
        /// the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PFORM_tab;
        }

        public PFORM()
        {
            this.PFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column widths follow the type. SignedInteger and LongDate slots are 8 bytes
                    // each, and Char and String slots are lPrec plus 1 (FormCode 7, Description
                    // 31, InactiveReason 51). For example, Description ends at 80, so OwnerType
                    // runs from 82 to 90, and InactiveReason ends at 172 + 51 = 223, so FStatus
                    // starts at 225.
                    siColId = 1,
                    szName = "Patient",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FormCode",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = (short)eColType.LongDate,
                    lPrec = 1,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "User",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PForm",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Description",
                    siType = (short)eColType.String,
                    lPrec = 30,
                    lBegPos = 49,
                    lEndPos = 80,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "OwnerType",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "OwnerId",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "CreatedDate",
                    siType = (short)eColType.LongDate,
                    lPrec = 1,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Approved",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "LastAppUser",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "LastAppDate",
                    siType = (short)eColType.LongDate,
                    lPrec = 1,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Inactive",
                    siType = (short)eColType.      SignedInteger,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "InactiveAppUser",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "InactiveAppDate",
                    siType = (short)eColType.LongDate,
                    lPrec = 1,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "InactiveReason",
                    siType = (short)eColType.String,
                    lPrec = 50,
                    lBegPos = 172,
                    lEndPos = 223,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "FStatus",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 225,
                    lEndPos = 232,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "AssignedUser",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 234,
                    lEndPos = 242,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "AssignedUGroup",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 244,
                    lEndPos = 251,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "LastStartDateTime",
                    siType = (short)eColType.LongDate,
                    lPrec = 1,
                    lBegPos = 253,
                    lEndPos = 261,
                    lMaxLen = 8,
                },
            };

            // Indexes taken from Pform.def
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();

			// Indexes are appended in alphabetical order of szName, and siIdxId follows that order
			// from 1 to 5. lKeyLen 19 over AssignedUser and AssignedUGroup is (8 + 2) + (7 + 2).
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORM",
				siIdxId = 1,
				szName = "PFORM_ASSIGNEDUSER",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 2,
				lKeyLen = 19,
				siColIdxId = new short[] { 18, 19, },
			});

			// lKeyLen 20 is (8 + 2) + (8 + 2) over OwnerType and OwnerId.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORM",
				siIdxId = 2,
				szName = "PFORM_OWNER",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 7, 8, },
			});

			// Single SignedInteger key on Patient, so lKeyLen is 8 + 2 = 10.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORM",
				siIdxId = 3,
				szName = "PFORM_PATIENT",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1, },
			});

			// Keyed on column 5, PForm, another 8-byte integer, so lKeyLen is also 10.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORM",
				siIdxId = 4,
				szName = "PFORM_PFORMKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 5, },
			});

			// siColIdxId lists FormCode (2) before Patient (1) and PForm (5), so it is not sorted
			// by siColId. lKeyLen 29 is 9 + 10 + 10. As the fifth entry it sits at position 4 of
			// the list.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORM",
				siIdxId = 5,
				szName = "PFORM_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 3,
				lKeyLen = 29,
				siColIdxId = new short[] { 2, 1, 5, },
			});

			// Assigned only after all five Add calls, so PFORM_idx holds the full list when the
			// table entry reads it.
			this.PFORM_idx = tmp_idx;

            // siPrimaryIdx 4 points at PFORM_PRIMARY, the last entry added; adding or removing an
            // index before it means changing this value and siNumIdx 5. lRecSize 263 is
            // LastStartDateTime's lEndPos 261 plus 2, and siNumCol 20 matches the column list.
            this.PFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PFORM",
                siNumCol = 20,
                lRecSize = 263,
                lBufSize = 346,
                pColumn = this.PFORM_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = this.PFORM_idx,
            };
        }
	}
}
