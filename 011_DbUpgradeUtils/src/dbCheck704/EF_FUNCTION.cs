/*
 * Builds a constant description of the EF_FUNCTION table: eight column records, two index records
 * and a header holding counts, sizes and the two lists. The constructor fills the columns, then
 * the indexes, then the header from the properties just set. GetTableDefn returns that header,
 * whose lists are the same instances as EF_FUNCTION_col and EF_FUNCTION_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class EF_FUNCTION
	{
		public List<stHdrOO4Ocol> EF_FUNCTION_col { get; set; }

		public List<stHdrOO4Oindex> EF_FUNCTION_idx { get; set; }

		public stHdrOO4Otbl EF_FUNCTION_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.EF_FUNCTION_tab;
		}

		public EF_FUNCTION()
		{
			// Four 1001-byte text columns follow Id, each starting two bytes after the previous
			// one ends: Name 35–1036, Description 1038–2039, PackageName 2041–3042 and
			// FunctionName 3044–4045. CanOverride, Inactive and Audit are 8 bytes each.
			this.EF_FUNCTION_col = new List<stHdrOO4Ocol>()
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
					szName = "Name",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 35L,
					lEndPos = 1036L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 3,
					szName = "Description",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 1038L,
					lEndPos = 2039L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 4,
					szName = "PackageName",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 2041L,
					lEndPos = 3042L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 5,
					szName = "FunctionName",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 3044L,
					lEndPos = 4045L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 6,
					szName = "CanOverride",
					siType = 2,
					lPrec = 5L,
					lBegPos = 4047L,
					lEndPos = 4055L,
					lMaxLen = 8L
				},
				new stHdrOO4Ocol
				{
					siColId = 7,
					szName = "Inactive",
					siType = 2,
					lPrec = 5L,
					lBegPos = 4057L,
					lEndPos = 4065L,
					lMaxLen = 8L
				},
				new stHdrOO4Ocol
				{
					siColId = 8,
					szName = "Audit",
					siType = 2,
					lPrec = 10L,
					lBegPos = 4067L,
					lEndPos = 4075L,
					lMaxLen = 8L
				}
			};
			List<stHdrOO4Oindex> lst = new List<stHdrOO4Oindex>();
	        
			// AUDITKEY keys on siColId 8, the last column (Audit), which gives lKeyLen 8 + 2 = 10.
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FUNCTION",
				siIdxId = 1,
				szName = "EF_FUNCTION_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					8
				}
			});
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FUNCTION",
				siIdxId = 2,
				szName = "EF_FUNCTION_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					1
				}
			});
	        
			this.EF_FUNCTION_idx = lst;
			// siNumCol 8 and siNumIdx 2 match the list counts. siPrimaryIdx 1 is the PK entry's
			// zero-based list position, and lRecSize 4077 is Audit's end 4075 plus 2.
			this.EF_FUNCTION_tab = new stHdrOO4Otbl
			{
				szTableName = "EF_FUNCTION",
				siNumCol = 8,
				lRecSize = 4077L,
				lBufSize = 4098L,
				pColumn = this.EF_FUNCTION_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = this.EF_FUNCTION_idx
			};
		}
	}
}
