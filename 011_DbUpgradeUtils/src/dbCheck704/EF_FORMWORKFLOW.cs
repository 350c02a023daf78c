/*
 * Sets up constant metadata for the EF_FORMWORKFLOW table in its constructor: four column records,
 * four single-column index records and a table header built from both lists. The header keeps the
 * same List instances as the two list properties, so the lists must be assigned before it is
 * created. GetTableDefn returns it without further work.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class EF_FORMWORKFLOW
	{
		public List<stHdrOO4Ocol> EF_FORMWORKFLOW_col { get; set; }

		public List<stHdrOO4Oindex> EF_FORMWORKFLOW_idx { get; set; }

		public stHdrOO4Otbl EF_FORMWORKFLOW_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.EF_FORMWORKFLOW_tab;
		}

		public EF_FORMWORKFLOW()
		{
			// There are three 33-byte columns and one 8-byte column, each starting two bytes past
			// the previous end: Id 0–33, FormId 35–68, WorkflowId 70–103 and Audit 105–113.
			this.EF_FORMWORKFLOW_col = new List<stHdrOO4Ocol>()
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
					szName = "WorkflowId",
					siType = 96,
					lPrec = 32L,
					lBegPos = 70L,
					lEndPos = 103L,
					lMaxLen = 33L
				},
				new stHdrOO4Ocol
				{
					siColId = 4,
					szName = "Audit",
					siType = 2,
					lPrec = 10L,
					lBegPos = 105L,
					lEndPos = 113L,
					lMaxLen = 8L
				}
			};
			// Entries are added in name order, which puts WFKEY after the PK entry, so the PK sits
			// at list position 2. The siColIdxId {3} in WFKEY refers to WorkflowId.
			List<stHdrOO4Oindex> lst = new List<stHdrOO4Oindex>();
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMWORKFLOW",
				siIdxId = 1,
				szName = "EF_FORMWORKFLOW_AUDITKEY",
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
				szTableName = "EF_FORMWORKFLOW",
				siIdxId = 2,
				szName = "EF_FORMWORKFLOW_FKEY",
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
				szTableName = "EF_FORMWORKFLOW",
				siIdxId = 3,
				szName = "EF_FORMWORKFLOW_PK",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					1
				}
			});
	        
			lst.Add(new stHdrOO4Oindex
			{
				szTableName = "EF_FORMWORKFLOW",
				siIdxId = 4,
				szName = "EF_FORMWORKFLOW_WFKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 35L,
				siColIdxId = new short[]
				{
					3
				}
			});
	        
			this.EF_FORMWORKFLOW_idx = lst;
			// siNumCol 4 and siNumIdx 4 equal the list counts. siPrimaryIdx 2 is the PK entry's
			// zero-based position, and lRecSize 115 is Audit's end 113 plus 2.
			this.EF_FORMWORKFLOW_tab = new stHdrOO4Otbl
			{
				szTableName = "EF_FORMWORKFLOW",
				siNumCol = 4,
				lRecSize = 115L,
				lBufSize = 122L,
				pColumn = this.EF_FORMWORKFLOW_col,
				siNumIdx = 4,
				siPrimaryIdx = 2,
				pIndex = this.EF_FORMWORKFLOW_idx
			};
		}
	}
}
