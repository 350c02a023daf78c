/*
 * Builds a fixed description of the EF_QUESTIONFUNCTION table: four column records, four
 * single-column index records and a table record that refers to both lists. The constructor fills
 * the columns, then the indexes, then the table record, which GetTableDefn returns. Only the PK
 * index, on column 1, is marked primary and unique.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class EF_QUESTIONFUNCTION
	{
		public List<stHdrOO4Ocol> EF_QUESTIONFUNCTION_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONFUNCTION_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONFUNCTION_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONFUNCTION_tab;
		}

		public EF_QUESTIONFUNCTION()
		{
			// Each lEndPos minus lBegPos gives lMaxLen (33 - 0 = 33, 113 - 105 = 8). Each column
			// starts two positions past the previous column's end (33 + 2 = 35, 68 + 2 = 70).
			this.EF_QUESTIONFUNCTION_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{
					siColId = 1,
					szName = @"Id",
					siType = 96,
					lPrec = 32,
					lBegPos = 0,
					lEndPos = 33,
					lMaxLen = 33},
				new stHdrOO4Ocol{
					siColId = 2,
					szName = @"QuestionId",
					siType = 96,
					lPrec = 32,
					lBegPos = 35,
					lEndPos = 68,
					lMaxLen = 33},
				new stHdrOO4Ocol{
					siColId = 3,
					szName = @"FunctionId",
					siType = 96,
					lPrec = 32,
					lBegPos = 70,
					lEndPos = 103,
					lMaxLen = 33},
				new stHdrOO4Ocol{
					siColId = 4,
					szName = @"Audit",
					siType = 2,
					lPrec = 10,
					lBegPos = 105,
					lEndPos = 113,
					lMaxLen = 8}
				};
			// Each siColIdxId holds a siColId from the column list above. Each lKeyLen is that
			// column's lMaxLen plus 2: 33 + 2 = 35 for FunctionId, and 8 + 2 = 10 for Audit.
			List<stHdrOO4Oindex> tmp_list = new List<stHdrOO4Oindex>();
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = 1,
				szName = @"EF_QUESTIONFUNCTION_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{4}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = 2,
				szName = @"EF_QUESTIONFUNCTION_FUNCKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{3}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = 3,
				szName = @"EF_QUESTIONFUNCTION_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{1}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONFUNCTION",
				siIdxId = 4,
				szName = @"EF_QUESTIONFUNCTION_QTNKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{2}
					 });
			this.EF_QUESTIONFUNCTION_idx = tmp_list;
			// Assigned last because it reads the column and index properties set above; built
			// earlier, it would receive null lists. siPrimaryIdx 2 equals the zero-based list
			// position of the PK entry, whose own siIdxId is 3.
			this.EF_QUESTIONFUNCTION_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONFUNCTION",
				siNumCol = 4,
				lRecSize = 115,
				lBufSize = 122,
				pColumn = this.EF_QUESTIONFUNCTION_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = this.EF_QUESTIONFUNCTION_idx,
			};
		}
	}
}
