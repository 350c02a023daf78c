/*
 * Builds a fixed description of the POLFEES table in its constructor: three column slots, one
 * unique primary index over the first two columns, and a header joining both lists that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck711 {
	public class POLFEES {
		public List<stHdrOO4Ocol> POLFEES_col { get; set; }

		public List<stHdrOO4Oindex> POLFEES_idx { get; set; }

		public stHdrOO4Otbl POLFEES_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return POLFEES_tab;
		}

		public POLFEES() {
			POLFEES_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
				{
					// Slots run in order with two bytes between them: PolIns 0 to 8, BillDoctor 10
					// to 21, Fee 23 to 30. The table's lRecSize of 32 is the last end, 30, plus
					// two.
					siColId = 1 ,
					szName = "PolIns" ,
					siType = 2 ,
					lPrec = 10 ,
					lBegPos = 0 ,
					lEndPos = 8 ,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol
				{
					siColId = 2 ,
					szName = "BillDoctor" ,
					siType = 96 ,
					lPrec = 10 ,
					lBegPos = 10 ,
					lEndPos = 21 ,
					lMaxLen = 11,
				},
				new stHdrOO4Ocol
				{
					siColId = 3 ,
					szName = "Fee" ,
					siType = 96 ,
					lPrec = 6 ,
					lBegPos = 23 ,
					lEndPos = 30 ,
					lMaxLen = 7,
				},
			};


			List<stHdrOO4Oindex> arr_idx = new List<stHdrOO4Oindex>();
			// lKeyLen 23 is (8 + 2) + (11 + 2): the widths of key columns 1 and 2, each plus two.
			arr_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "POLFEES",
				siIdxId = 1,
				szName = "POLFEES_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 23,
				siColIdxId = new short[]{ 1, 2 }
			});
			POLFEES_idx = arr_idx;

			POLFEES_tab = new stHdrOO4Otbl
			{
				szTableName = "POLFEES",
				siNumCol = 3,
				lRecSize = 32,
				lBufSize = 38,
				pColumn = this.POLFEES_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.POLFEES_idx
			};
		}
	}
}
