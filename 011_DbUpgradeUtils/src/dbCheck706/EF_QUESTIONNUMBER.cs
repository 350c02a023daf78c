/*
 * Builds a fixed description of the EF_QUESTIONNUMBER table: four columns, four indexes and one
 * table record holding both lists with their counts and sizes. The constructor fills the column
 * property, then the index property, then the table property, which GetTableDefn returns. Each
 * index keys one column by its siColId, and only the PK is primary and unique.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class EF_QUESTIONNUMBER
	{
		public List<stHdrOO4Ocol> EF_QUESTIONNUMBER_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONNUMBER_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONNUMBER_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONNUMBER_tab;
		}

		public EF_QUESTIONNUMBER()
		{
			// lMaxLen equals lEndPos minus lBegPos for every column. 33 - 0, 68 - 35 and 103 - 70
			// all give 33, and 113 - 105 gives 8 for Audit.
			this.EF_QUESTIONNUMBER_col = new List<stHdrOO4Ocol>(){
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
					szName = @"NumberId",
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
			List<stHdrOO4Oindex> tmp_list = new List<stHdrOO4Oindex>();
			// siColIdxId {4} names the Audit column. lKeyLen 10 is Audit's lMaxLen 8 plus 2,
			// against 35 (33 + 2) for the other keys.
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONNUMBER",
				siIdxId = 1,
				szName = @"EF_QUESTIONNUMBER_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{4}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONNUMBER",
				siIdxId = 2,
				szName = @"EF_QUESTIONNUMBER_NUMBERKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{3}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONNUMBER",
				siIdxId = 3,
				szName = @"EF_QUESTIONNUMBER_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{1}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONNUMBER",
				siIdxId = 4,
				szName = @"EF_QUESTIONNUMBER_QTNKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{2}
					 });
			this.EF_QUESTIONNUMBER_idx = tmp_list;
			// Must come after the list assignments it reads. lRecSize 115 is Audit's lEndPos 113
			// plus 2, and siPrimaryIdx 2 equals the zero-based slot of EF_QUESTIONNUMBER_PK.
			this.EF_QUESTIONNUMBER_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONNUMBER",
				siNumCol = 4,
				lRecSize = 115,
				lBufSize = 122,
				pColumn = this.EF_QUESTIONNUMBER_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = this.EF_QUESTIONNUMBER_idx,
			};
		}
	}
}
