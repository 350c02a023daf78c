/*
 * Builds a fixed description of the EF_QUESTIONLIST table from constants: a column list, an index
 * list and a table record that combines them with counts and sizes. All three are set in the
 * constructor, columns first. GetTableDefn returns the table record as currently held by its
 * property. Each index covers one column, and the PK on Id is the only primary, unique one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class EF_QUESTIONLIST
	{
		public List<stHdrOO4Ocol> EF_QUESTIONLIST_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONLIST_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONLIST_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONLIST_tab;
		}

		public EF_QUESTIONLIST()
		{
			// Column 4, Audit, is type 2 with lPrec 10 and lMaxLen 8. The other three are type 96
			// with lPrec 32 and lMaxLen 33, each spanning lEndPos - lBegPos = 33.
			this.EF_QUESTIONLIST_col = new List<stHdrOO4Ocol>(){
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
					szName = @"ListId",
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
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONLIST",
				siIdxId = 1,
				szName = @"EF_QUESTIONLIST_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{4}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONLIST",
				siIdxId = 2,
				szName = @"EF_QUESTIONLIST_LISTKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{3}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONLIST",
				siIdxId = 3,
				szName = @"EF_QUESTIONLIST_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{1}
					 });
			// QUESTIONKEY keys QuestionId (siColId 2) and comes last, matching the alphabetical
			// order of szName across the list.
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONLIST",
				siIdxId = 4,
				szName = @"EF_QUESTIONLIST_QUESTIONKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{2}
					 });
			this.EF_QUESTIONLIST_idx = tmp_list;
			// siPrimaryIdx 2 is the zero-based position of EF_QUESTIONLIST_PK in the index list,
			// while that entry's own siIdxId is 3. lRecSize 115 is 113 + 2.
			this.EF_QUESTIONLIST_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONLIST",
				siNumCol = 4,
				lRecSize = 115,
				lBufSize = 122,
				pColumn = this.EF_QUESTIONLIST_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = this.EF_QUESTIONLIST_idx,
			};
		}
	}
}
