/*
 * Builds, in the constructor, a fixed description of the EF_FORMDISCIPLINE table: column records,
 * index records and a table header that points at both lists. The two lists are built first and
 * then handed to the header, so the header and the list properties share the same List instances.
 * GetTableDefn just returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class EF_FORMDISCIPLINE
	{
		public List<stHdrOO4Ocol> EF_FORMDISCIPLINE_col { get; set; }

		public List<stHdrOO4Oindex> EF_FORMDISCIPLINE_idx { get; set; }

		public stHdrOO4Otbl EF_FORMDISCIPLINE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.EF_FORMDISCIPLINE_tab;
		}

		public EF_FORMDISCIPLINE()
		{
			// Each column starts two bytes after the previous one ends and ends at lBegPos +
			// lMaxLen. For example, Id spans 0 to 33 and FormId starts at 35. Widening one column
			// shifts every later position and lRecSize.
			this.EF_FORMDISCIPLINE_col = new List<stHdrOO4Ocol>()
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
					szName = "Discipline",
					siType = 96,
					lPrec = 6L,
					lBegPos = 70L,
					lEndPos = 77L,
					lMaxLen = 7L
				},
				new stHdrOO4Ocol
				{
					siColId = 4,
					szName = "Audit",
					siType = 2,
					lPrec = 10L,
					lBegPos = 79L,
					lEndPos = 87L,
					lMaxLen = 8L
				}
			};
			List<stHdrOO4Oindex> lst = new List<stHdrOO4Oindex>();
	        
			// siColIdxId lists siColId values, and lKeyLen is that column's lMaxLen plus 2; for
			// Audit that gives 8 + 2 = 10.
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMDISCIPLINE",
				siIdxId = 1,
				szName = "EF_FORMDISCIPLINE_AUDITKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10L,
				siColIdxId = new short[]
				{
					4
				}
			});
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMDISCIPLINE",
				siIdxId = 2,
				szName = "EF_FORMDISCIPLINE_FORMKEY",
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
				szTableName = "EF_FORMDISCIPLINE",
				siIdxId = 3,
				szName = "EF_FORMDISCIPLINE_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					1
				}
			});
	        
			this.EF_FORMDISCIPLINE_idx = lst;
			// This must follow the list assignments, because pColumn and pIndex read those
			// properties. siPrimaryIdx 2 is the zero-based list position of the PK entry. lRecSize
			// 89 is Audit's lEndPos 87 plus 2.
			this.EF_FORMDISCIPLINE_tab = new stHdrOO4Otbl
			{
				szTableName = "EF_FORMDISCIPLINE",
				siNumCol = 4,
				lRecSize = 89L,
				lBufSize = 98L,
				pColumn = this.EF_FORMDISCIPLINE_col,
				siNumIdx = 3,
				siPrimaryIdx = 2,
				pIndex = this.EF_FORMDISCIPLINE_idx
			};
		}
	}
}
