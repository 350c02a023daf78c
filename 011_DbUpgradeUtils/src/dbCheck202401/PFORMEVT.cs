/*
 * Lays out the PFORMEVT record as literal column, index and table entries. The constructor builds
 * seven columns and three indexes, then the table entry that references both lists, which
 * GetTableDefn returns. Most columns are small fixed slots, but the last, Comment, takes 4001
 * bytes and makes up most of the record size. Slots are lMaxLen bytes plus a two-byte gap, and
 * each key length is the sum of its columns' slots.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401{
	public class PFORMEVT
	{
        // Columns taken from Pformevt.h.
		public List<stHdrOO4Ocol> PFORMEVT_col { get; set; }

        // Indexes taken from Pformevt.def.
		public List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }

        public stHdrOO4Otbl PFORMEVT_tab { get; set; }

        /// <summary>
        /// Hands back PFORMEVT_tab as currently set; the public setter allows callers to swap it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PFORMEVT_tab;
        }

        public PFORMEVT()
        {
            this.PFORMEVT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The six columns before Comment fill 0 to 56, ending with AssignedUGroup.
                    // Comment's lPrec 4000 gives lMaxLen 4001, from lBegPos 58 to lEndPos 4059.
                    siColId = 1,
                    szName = "PFormEvt",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PForm",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FStatus",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 30,
                    lEndPos = 37,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AssignedUser",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "AssignedUGroup",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 49,
                    lEndPos = 56,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Comment",
                    siType = (short)eColType.String,
                    lPrec = 4000,
                    lBegPos = 58,
                    lEndPos = 4059,
                    lMaxLen = 4001,
                },
            };

            // Indexes taken from Pformevt.def
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();

			// Entries appear in alphabetical szName order, and each is keyed on one 8-byte
			// SignedInteger column, so every lKeyLen here is 8 + 2 = 10.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORMEVT",
				siIdxId = 1,
				szName = "PFORMEVT_ASSIGNEDUSER",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 5, },
			});

			// Keyed on column 2, PForm.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORMEVT",
				siIdxId = 2,
				szName = "PFORMEVT_PFORM",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 2, },
			});

			// Primary index on PFormEvt; as the third entry added, it is what siPrimaryIdx 2 in
			// the table entry below points at.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PFORMEVT",
				siIdxId = 3,
				szName = "PFORMEVT_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1, },
			});

			// Assigned before the table entry so that pIndex does not read null.
			this.PFORMEVT_idx = tmp_idx;

            // lRecSize 4061 is Comment's lEndPos 4059 plus 2. siNumCol 7 and siNumIdx 3 must match
            // the two lists if either changes.
            this.PFORMEVT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PFORMEVT",
                siNumCol = 7,
                lRecSize = 4061,
                lBufSize = 4082,
                pColumn = this.PFORMEVT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.PFORMEVT_idx,
            };
        }
	}
}
