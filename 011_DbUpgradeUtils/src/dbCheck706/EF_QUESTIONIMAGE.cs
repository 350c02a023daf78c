/*
 * Builds a fixed description of the EF_QUESTIONIMAGE table: four columns, four indexes and one
 * table record that refers to both lists. The constructor assigns the column and index properties
 * before the table record, which GetTableDefn returns. The index names here are AIDKEY, IMGIDKEY
 * and QIDKEY, but they key the same column positions as in the sibling table classes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class EF_QUESTIONIMAGE
	{
		public List<stHdrOO4Ocol> EF_QUESTIONIMAGE_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONIMAGE_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONIMAGE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONIMAGE_tab;
		}

		public EF_QUESTIONIMAGE()
		{
			this.EF_QUESTIONIMAGE_col = new List<stHdrOO4Ocol>(){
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
					szName = @"ImageId",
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
			// AIDKEY keys siColId 4 (Audit), so its lKeyLen is Audit's lMaxLen 8 plus 2, giving
			// 10. The 33-long columns give 33 + 2 = 35.
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = 1,
				szName = @"EF_QUESTIONIMAGE_AIDKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]{4}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = 2,
				szName = @"EF_QUESTIONIMAGE_IMGIDKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{3}
					 });
			// The only entry with siPrimary and siUnique set. It keys Id (siColId 1) and sits at
			// zero-based position 2, the value the table record stores in siPrimaryIdx.
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = 3,
				szName = @"EF_QUESTIONIMAGE_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{1}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = 4,
				szName = @"EF_QUESTIONIMAGE_QIDKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35,
				siColIdxId = new short[]{2}
					 });
			this.EF_QUESTIONIMAGE_idx = tmp_list;
			// Reads the properties assigned above, so it must stay after them; built earlier, it
			// would receive null lists. lRecSize 115 is the last lEndPos 113 plus 2.
			this.EF_QUESTIONIMAGE_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONIMAGE",
				siNumCol = 4,
				lRecSize = 115,
				lBufSize = 122,
				pColumn = this.EF_QUESTIONIMAGE_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = this.EF_QUESTIONIMAGE_idx,
			};
		}
	}
}
