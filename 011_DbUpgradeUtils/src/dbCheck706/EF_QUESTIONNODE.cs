/*
 * Builds a fixed description of the EF_QUESTIONNODE table: four column records, four index records
 * and a table record that refers to both. The constructor creates them in that order, and
 * GetTableDefn returns the table record. All three are public settable properties, so GetTableDefn
 * reflects any later reassignment of the table property.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class EF_QUESTIONNODE
	{
		public List<stHdrOO4Ocol> EF_QUESTIONNODE_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONNODE_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONNODE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONNODE_tab;
		}

		public EF_QUESTIONNODE()
		{
			// Consecutive columns leave a two-position gap. Id ends at 33 and QuestionId begins at
			// 35; NodeId ends at 103 and Audit begins at 105, ending at 113.
			this.EF_QUESTIONNODE_col = new List<stHdrOO4Ocol>(){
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
					szName = @"NodeId",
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
				szTableName = "EF_QUESTIONNODE",
				siIdxId = 1,
				szName = @"EF_QUESTIONNODE_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{4}
					 });
			// NODEKEY is a non-unique key on NodeId (siColId 3). Its lKeyLen is 35, which is
			// NodeId's lMaxLen 33 plus 2.
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONNODE",
				siIdxId = 2,
				szName = @"EF_QUESTIONNODE_NODEKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{3}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONNODE",
				siIdxId = 3,
				szName = @"EF_QUESTIONNODE_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{1}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONNODE",
				siIdxId = 4,
				szName = @"EF_QUESTIONNODE_QTNKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{2}
					 });
			this.EF_QUESTIONNODE_idx = tmp_list;
			// Must follow the property assignments it reads. siNumCol and siNumIdx are 4 to match
			// the list lengths, and siPrimaryIdx 2 is the PK entry's zero-based list position.
			this.EF_QUESTIONNODE_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONNODE",
				siNumCol = 4,
				lRecSize = 115,
				lBufSize = 122,
				pColumn = this.EF_QUESTIONNODE_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = this.EF_QUESTIONNODE_idx,
			};
		}
	}
}
