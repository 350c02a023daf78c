/*
 * Describes the POLICYCO table as data: three column slots in a 52-byte record, one unique primary
 * index keyed on GovPolicy alone, and a header that GetTableDefn hands back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck711 {
	public class POLICYCO {
		public List<stHdrOO4Ocol> POLICYCO_col { get; set; }

		public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }

		public stHdrOO4Otbl POLICYCO_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return POLICYCO_tab;
		}

		public POLICYCO() {
			POLICYCO_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
				{
					// siType 96 slots are lPrec plus one bytes wide (6 gives 7, 30 gives 31). The
					// siType 2 column Type takes 8 bytes despite lPrec 5.
					siColId = 1 ,
					szName = "GovPolicy" ,
					siType = 96 ,
					lPrec = 6 ,
					lBegPos = 0 ,
					lEndPos = 7 ,
					lMaxLen = 7,
				},
				new stHdrOO4Ocol
				{
					siColId = 2 ,
					szName = "Type" ,
					siType = 2 ,
					lPrec = 5 ,
					lBegPos = 9 ,
					lEndPos = 17 ,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol
				{
					siColId = 3 ,
					szName = "Description" ,
					siType = 96 ,
					lPrec = 30 ,
					lBegPos = 19 ,
					lEndPos = 50 ,
					lMaxLen = 31,
				},
			};


			List<stHdrOO4Oindex> arr_idx = new List<stHdrOO4Oindex>();
			// One key column 7 bytes wide gives lKeyLen 7 + 2 = 9.
			arr_idx.Add(new stHdrOO4Oindex
			{
				szTableName = "POLICYCO",
				siIdxId = 1,
				szName = "POLICYCO_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 9,
				siColIdxId = new short[]{ 1 }
			});
			POLICYCO_idx = arr_idx;

			// Built last because it reads the column and index properties, which are still null
			// earlier in the constructor.
			POLICYCO_tab = new stHdrOO4Otbl
			{
				szTableName = "POLICYCO",
				siNumCol = 3,
				lRecSize = 52,
				lBufSize = 62,
				pColumn = this.POLICYCO_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.POLICYCO_idx
			};
		}
	}
}
