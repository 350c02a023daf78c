/*
 * Builds the three-column PERSUMM layout and its single primary index from literals, then a table
 * entry that points at both lists; GetTableDefn returns that entry. Offsets step by lMaxLen plus a
 * two-byte gap, so the table entry's lRecSize and the index's lKeyLen follow from the column
 * sizes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401{
	public class PERSUMM
	{
        // Columns taken from Persumm.h.
		public List<stHdrOO4Ocol> PERSUMM_col { get; set; }

        // Indexes taken from Persumm.def.
		public List<stHdrOO4Oindex> PERSUMM_idx { get; set; }

        public stHdrOO4Otbl PERSUMM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERSUMM_tab;
        }

        public PERSUMM()
        {
            this.PERSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The two String columns take lPrec plus one byte. Description has lPrec 30,
                    // so lMaxLen 31 runs from 9 to 40. FunctionName then starts at 42 and ends at
                    // 42 + 51 = 93.
                    siColId = 1,
                    szName = "PerSumm",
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
                    szName = "FunctionName",
                    siType = (short)eColType.String,
                    lPrec = 50,
                    lBegPos = 42,
                    lEndPos = 93,
                    lMaxLen = 51,
                },
            };

            // Indexes taken from Persumm.def
            List<stHdrOO4Oindex> tmp_idx = new List<stHdrOO4Oindex>();

			// lKeyLen 9 is PerSumm's lMaxLen 7 plus the 2-byte gap.
			tmp_idx.Add(item: new stHdrOO4Oindex()
			{
				szTableName = "PERSUMM",
				siIdxId = 1,
				szName = "PERSUMM_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 9,
				siColIdxId = new short[] { 1, },
			});

			this.PERSUMM_idx = tmp_idx;

            // Assigned after the lists so that pColumn and pIndex see them. lRecSize 95 is
            // FunctionName's lEndPos 93 plus 2, and siNumCol 3 must stay equal to the number of
            // column entries.
            this.PERSUMM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSUMM",
                siNumCol = 3,
                lRecSize = 95,
                lBufSize = 102,
                pColumn = this.PERSUMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERSUMM_idx,
            };
        }
	}
}
