/*
 * Lays out the PERVAL record as literal data. The constructor builds eight column entries and one
 * primary index, then a table entry that references both lists, which GetTableDefn returns. Each
 * column is an lMaxLen-byte slot followed by a two-byte gap, so lRecSize equals the last lEndPos
 * plus 2 and the key length is the sum of its columns' slots. Inserting or resizing a column means
 * recomputing every later lBegPos and lEndPos by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401{
	public class PERVAL
	{
        // Columns taken from Perval.h.
		public List<stHdrOO4Ocol> PERVAL_col { get; set; }

        // Indexes taken from Perval.def.
		public List<stHdrOO4Oindex> PERVAL_idx { get; set; }

        public stHdrOO4Otbl PERVAL_tab { get; set; }

        /// <summary>
        /// Returns PERVAL_tab as it currently stands; the setter is public, so this is the
        /// constructor's entry only if nothing has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERVAL_tab;
        }

        public PERVAL()
        {
            this.PERVAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Value has lPrec 0 yet keeps the 8-byte SignedInteger slot from 14 to 22, so
                    // lMaxLen here depends on the type rather than the precision. TextValue and
                    // KeyValue are Char columns of lPrec 2 and 1, taking 3 and 2 bytes.
                    siColId = 1,
                    szName = "PerCond",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TextValue",
                    siType = (short)eColType.Char,
                    lPrec = 2,
                    lBegPos = 9,
                    lEndPos = 12,
                    lMaxLen = 3,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Value",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 0,
                    lBegPos = 14,
                    lEndPos = 22,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = (short)eColType.String,
                    lPrec = 30,
                    lBegPos = 24,
                    lEndPos = 55,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Alert",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "KeyValue",
                    siType = (short)eColType.Char,
                    lPrec = 1,
                    lBegPos = 67,
                    lEndPos = 69,
                    lMaxLen = 2,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ShiftKey",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 71,
                    lEndPos = 79,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "JumpKey",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 81,
                    lEndPos = 89,
                    lMaxLen = 8,
                },
            };

            // Indexes taken from Perval.def
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();

			// Two-column primary key on PerCond and TextValue; lKeyLen 14 is (7 + 2) + (3 + 2).
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PERVAL",
				siIdxId = 1,
				szName = "PERVAL_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 14,
				siColIdxId = new short[] { 1, 2, },
			});

			// Set before the table entry below reads it into pIndex.
			this.PERVAL_idx = tmp_idx;

            // lRecSize 91 is JumpKey's lEndPos 89 plus 2. siNumCol 8 and siNumIdx 1 are counts
            // kept by hand and must match the two lists.
            this.PERVAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERVAL",
                siNumCol = 8,
                lRecSize = 91,
                lBufSize = 114,
                pColumn = this.PERVAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERVAL_idx,
            };
        }
	}
}
