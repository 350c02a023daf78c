/*
 * Defines the PERTYPE record as three literal column entries, one primary index and a table entry
 * that ties them together; GetTableDefn returns that entry. Each column takes lMaxLen bytes plus a
 * two-byte gap, which fixes every later lBegPos and the totals lRecSize and lKeyLen.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401{
	public class PERTYPE
	{
        // Columns taken from Pertype.h.
		public List<stHdrOO4Ocol> PERTYPE_col { get; set; }

        // Indexes taken from Pertype.def.
		public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }

        public stHdrOO4Otbl PERTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERTYPE_tab;
        }

        public PERTYPE()
        {
            this.PERTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Status follows the 31-byte Description: 40 + 2 gives lBegPos 42, and 42 + 8
                    // gives lEndPos 50.
                    siColId = 1,
                    szName = "PerType",
                    siType = (short)eColType.Char,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = (short)eColType.String,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Status",
                    siType = (short)eColType.SignedInteger,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                },
            };

            // Indexes taken from Pertype.def
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();

			// Keyed on PerType alone; lKeyLen 9 is lMaxLen 7 plus 2.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PERTYPE",
				siIdxId = 1,
				szName = "PERTYPE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 9,
				siColIdxId = new short[] { 1, },
			});

			this.PERTYPE_idx = tmp_idx;

            // Must follow the list assignments, or pColumn and pIndex would be null. lRecSize 52
            // is Status's lEndPos 50 plus 2, and siNumCol 3 must stay equal to the column count.
            this.PERTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = this.PERTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERTYPE_idx,
            };
        }
	}
}
