/*
 * Builds a fixed description of the EF_QUESTIONGRID table in its constructor: four columns, four
 * indexes and a table record joining them, which GetTableDefn returns. Id, QuestionId and GridId
 * share one shape, type 96 with lMaxLen 33, while Audit is type 2 with lMaxLen 8. Every index keys
 * one column, and only the PK is primary and unique.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class EF_QUESTIONGRID
	{
		public List<stHdrOO4Ocol> EF_QUESTIONGRID_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONGRID_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONGRID_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONGRID_tab;
		}

		public EF_QUESTIONGRID()
		{
			// Positions step by lMaxLen plus a two-position gap. Id spans 0 to 33, QuestionId
			// starts at 33 + 2 = 35, GridId at 68 + 2 = 70, and Audit at 103 + 2 = 105.
			this.EF_QUESTIONGRID_col = new List<stHdrOO4Ocol>(){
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
					szName = @"GridId",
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
			// Index records are in alphabetical order of szName, and siIdxId numbers them 1 to 4
			// in that order. siFldsInKey 1 matches the single entry in each siColIdxId array.
			List<stHdrOO4Oindex> tmp_list = new List<stHdrOO4Oindex>();
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONGRID",
				siIdxId = 1,
				szName = @"EF_QUESTIONGRID_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{4}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONGRID",
				siIdxId = 2,
				szName = @"EF_QUESTIONGRID_GRIDKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{3}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONGRID",
				siIdxId = 3,
				szName = @"EF_QUESTIONGRID_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{1}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONGRID",
				siIdxId = 4,
				szName = @"EF_QUESTIONGRID_QTNKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{2}
					 });
			this.EF_QUESTIONGRID_idx = tmp_list;
			// lRecSize 115 is Audit's lEndPos 113 plus 2. siNumCol and siNumIdx match the four
			// entries in each list.
			this.EF_QUESTIONGRID_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONGRID",
				siNumCol = 4,
				lRecSize = 115,
				lBufSize = 122,
				pColumn = this.EF_QUESTIONGRID_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = this.EF_QUESTIONGRID_idx,
			};
		}
	}
}
