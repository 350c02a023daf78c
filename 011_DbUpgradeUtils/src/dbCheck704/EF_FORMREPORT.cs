/*
 * Holds a fixed description of the EF_FORMREPORT table, built once in the constructor: seven
 * column records, three index records and a header that references both lists and carries the
 * record sizes. Columns are built first and indexes second because the header reads both
 * properties. GetTableDefn returns that header as built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class EF_FORMREPORT
	{
		public List<stHdrOO4Ocol> EF_FORMREPORT_col { get; set; }

		public List<stHdrOO4Oindex> EF_FORMREPORT_idx { get; set; }

		public stHdrOO4Otbl EF_FORMREPORT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.EF_FORMREPORT_tab;
		}

		public EF_FORMREPORT()
		{
			// Widths vary here: the text columns with lPrec 1000 take lPrec + 1 = 1001 bytes, and
			// CONTENT takes 484 with lPrec 1. Each column still starts two bytes after the
			// previous one ends, e.g. ReportName runs 35 to 1036 and FilePath starts at 1038.
			this.EF_FORMREPORT_col = new List<stHdrOO4Ocol>()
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
					szName = "ReportName",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 35L,
					lEndPos = 1036L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 3,
					szName = "FilePath",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 1038L,
					lEndPos = 2039L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 4,
					szName = "CONTENT",
					siType = 113,
					lPrec = 1L,
					lBegPos = 2041L,
					lEndPos = 2525L,
					lMaxLen = 484L
				},
				new stHdrOO4Ocol
				{
					siColId = 5,
					szName = "BeforeProcedure",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 2527L,
					lEndPos = 3528L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 6,
					szName = "AfterProcedure",
					siType = 1,
					lPrec = 1000L,
					lBegPos = 3530L,
					lEndPos = 4531L,
					lMaxLen = 1001L
				},
				new stHdrOO4Ocol
				{
					siColId = 7,
					szName = "FormId",
					siType = 96,
					lPrec = 32L,
					lBegPos = 4533L,
					lEndPos = 4566L,
					lMaxLen = 33L
				}
			};
			List<stHdrOO4Oindex> lst = new List<stHdrOO4Oindex>();
	        
			// This entry keys on siColId 7, FormId, which is the last column; its lKeyLen is 33 +
			// 2 = 35.
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMREPORT",
				siIdxId = 1,
				szName = "EF_FORMREPORT_FKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					7
				}
			});
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMREPORT",
				siIdxId = 2,
				szName = "EF_FORMREPORT_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					1
				}
			});
	        
			// This entry names no columns: siFldsInKey is 0, lKeyLen is 0 and siColIdxId is an
			// empty array rather than null, so a loop over its key columns runs zero times, even
			// though siUnique is 1.
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMREPORT",
				siIdxId = 3,
				szName = "SYS_IL0000035132C00004$$",
				siPrimary = 0,
				siUnique = 1,
				siFldsInKey = 0,
				lKeyLen = 0L,
				siColIdxId = new short[0]
			});
	        
			this.EF_FORMREPORT_idx = lst;
			// siPrimaryIdx 1 is the zero-based list position of EF_FORMREPORT_PK. lRecSize 4568 is
			// FormId's end 4566 plus 2.
			this.EF_FORMREPORT_tab = new stHdrOO4Otbl
			{
				szTableName = "EF_FORMREPORT",
				siNumCol = 7,
				lRecSize = 4568L,
				lBufSize = 4578L,
				pColumn = this.EF_FORMREPORT_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = this.EF_FORMREPORT_idx
			};
		}
	}
}
