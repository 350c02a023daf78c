/*
 * Describes the EF_FORMPAGE table as constant metadata: seven column records laid end to end, four
 * single-column index records, and a header tying them together with counts and sizes. The
 * constructor fills the column list, then the index list, then the header from both, and
 * GetTableDefn returns that header unchanged. The header holds the same List instances as the two
 * list properties, so in-place edits to either list show through it, but replacing a property
 * afterwards does not.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class EF_FORMPAGE
	{
		public List<stHdrOO4Ocol> EF_FORMPAGE_col { get; set; }

		public List<stHdrOO4Oindex> EF_FORMPAGE_idx { get; set; }

		public stHdrOO4Otbl EF_FORMPAGE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.EF_FORMPAGE_tab;
		}

		public EF_FORMPAGE()
		{
			// PageId begins at 70, two past FormId's end at 68, and ends at 70 + 33 = 103. Most
			// columns take lPrec + 1 bytes, but Index and Audit take 8 although their lPrec is 10.
			this.EF_FORMPAGE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol
				{
					siColId = 1,
					szName = "Id",
					siType = 96,
					lPrec = 32L,
					lBegPos = 0L,
					lEndPos = 33L,
					lMaxLen = 33L
				},
				new stHdrOO4Ocol
				{
					siColId = 2,
					szName = "FormId",
					siType = 96,
					lPrec = 32L,
					lBegPos = 35L,
					lEndPos = 68L,
					lMaxLen = 33L
				},
				new stHdrOO4Ocol
				{
					siColId = 3,
					szName = "PageId",
					siType = 96,
					lPrec = 32L,
					lBegPos = 70L,
					lEndPos = 103L,
					lMaxLen = 33L
				},
				new stHdrOO4Ocol
				{
					siColId = 4,
					szName = "Index",
					siType = 2,
					lPrec = 10L,
					lBegPos = 105L,
					lEndPos = 113L,
					lMaxLen = 8L
				},
				new stHdrOO4Ocol
				{
					siColId = 5,
					szName = "Audit",
					siType = 2,
					lPrec = 10L,
					lBegPos = 115L,
					lEndPos = 123L,
					lMaxLen = 8L
				},
				new stHdrOO4Ocol
				{
					siColId = 6,
					szName = "PrevId",
					siType = 96,
					lPrec = 32L,
					lBegPos = 125L,
					lEndPos = 158L,
					lMaxLen = 33L
				},
				new stHdrOO4Ocol
				{
					siColId = 7,
					szName = "OrigId",
					siType = 96,
					lPrec = 32L,
					lBegPos = 160L,
					lEndPos = 193L,
					lMaxLen = 33L
				}
			};
			// Entries are added in name order with siIdxId 1 to 4. Each key covers the one column
			// named by its siColId, so AUDITKEY's {5} is Audit, not Index.
			List<stHdrOO4Oindex> lst = new List<stHdrOO4Oindex>();
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMPAGE",
				siIdxId = 1,
				szName = "EF_FORMPAGE_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					5
				}
			});
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMPAGE",
				siIdxId = 2,
				szName = "EF_FORMPAGE_FORMKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					2
				}
			});
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMPAGE",
				siIdxId = 3,
				szName = "EF_FORMPAGE_PAGEKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					3
				}
			});
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMPAGE",
				siIdxId = 4,
				szName = "EF_FORMPAGE_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					1
				}
			});
	        
			this.EF_FORMPAGE_idx = lst;
			// siPrimaryIdx 3 matches the zero-based list position of EF_FORMPAGE_PK, so adding an
			// entry ahead of it would require changing this number. lRecSize 195 is OrigId's end
			// 193 plus 2.
			this.EF_FORMPAGE_tab = new stHdrOO4Otbl
			{
				szTableName = "EF_FORMPAGE",
				siNumCol = 7,
				lRecSize = 195L,
				lBufSize = 210L,
				pColumn = this.EF_FORMPAGE_col,
				siNumIdx = 4,
				siPrimaryIdx = 3,
				pIndex = this.EF_FORMPAGE_idx
			};
		}
	}
}
