/*
 * Builds the NOTECODE table description: three column entries, one two-column primary index and a
 * table entry returned by GetTableDefn. The columns are laid end to end two positions apart, so
 * lRecSize is 4020 + 2 = 4022.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace 	DbUpgradeUtils.dbCheck202401
{
	public class NOTECODE
	{
		public List<stHdrOO4Ocol> NOTECODE_col { get; set; }
		public List<stHdrOO4Oindex> NOTECODE_idx { get; set; }
		public stHdrOO4Otbl NOTECODE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return NOTECODE_tab; }

		public NOTECODE()
		{
			NOTECODE_col = new List<stHdrOO4Ocol>{
				new stHdrOO4Ocol {
					// The 4001-wide Text slice (9 to 4010) is why Type starts at 4012.
					siColId = 1,
					szName = "NoteCode",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				}
,
				new stHdrOO4Ocol {
					siColId = 2,
					szName = "Text",
					siType = 1,
					lPrec = 4000,
					lBegPos = 9,
					lEndPos = 4010,
					lMaxLen = 4001
				}
,
				new stHdrOO4Ocol {
					siColId = 3,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 4012,
					lEndPos = 4020,
					lMaxLen = 8
				}
			};
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			// The key joins NoteCode then Type, so lKeyLen is (7 + 2) + (8 + 2) = 19. siFldsInKey
			// 2 matches the length of the siColIdxId array.
			idx.Add (
				new stHdrOO4Oindex {
					szTableName = "NOTECODE",
					siIdxId = 1,
					szName = "NOTECODE_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 19,
					siColIdxId = new short[] { 1, 3 }
				}
			);
			NOTECODE_idx = idx;
			NOTECODE_tab = new stHdrOO4Otbl {
				szTableName = "NOTECODE",
				siNumCol = 3,
				lRecSize = 4022,
				lBufSize = 4026,
				pColumn = NOTECODE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = NOTECODE_idx
			};

		}
	}
}
