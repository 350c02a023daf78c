/*
 * Defines the APSERIT table: six columns, a single primary index, and the table record that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
	public class APSERIT
	{
		public List<stHdrOO4Ocol> APSERIT_col { get; set; }
		public List<stHdrOO4Oindex> APSERIT_idx { get; set; }
		public stHdrOO4Otbl APSERIT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return APSERIT_tab;
		}
		public APSERIT()
		{
			// Note takes 4001 bytes from offset 50, so it ends at 4051 and pushes lRecSize to
			// 4053.
			APSERIT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){siColId = 1, szName = "ApSeries",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 2, szName = "Appointment",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 3, szName = "Order",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 4, szName = "Interval",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 5, szName = "IntervalType",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 6, szName = "Note",siType = 1,lPrec = 4000,lBegPos = 50,lEndPos = 4051,lMaxLen = 4001}
				};

			APSERIT_idx = new List<stHdrOO4Oindex>();
			// The only index is the unique primary key over ApSeries and Appointment (siColId 1
			// and 2). Two fields at 10 each give lKeyLen 20.
			APSERIT_idx.Add(new stHdrOO4Oindex() { szTableName = "APSERIT", siIdxId = 1, szName = "APSERIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

			// With one index, siPrimaryIdx is 0, the first position in pIndex.
			APSERIT_tab = new stHdrOO4Otbl()
			{
				szTableName = "APSERIT",
				siNumCol = 6, lRecSize = 4053,
				lBufSize = 4078,
				pColumn = APSERIT_col,
				siNumIdx = 1, siPrimaryIdx = 0,
				pIndex = APSERIT_idx
			};
		}
	}	
}
