/*
 * Defines the APSERIES table layout, with five columns and two indexes, and returns the assembled
 * table record from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
	public class APSERIES
	{
		public List<stHdrOO4Ocol> APSERIES_col { get; set; }
		public List<stHdrOO4Oindex> APSERIES_idx { get; set; }
		public stHdrOO4Otbl APSERIES_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return APSERIES_tab;
		}
		public APSERIES()
		{
			// Description holds 30 characters in 31 bytes, since lMaxLen is lPrec plus 1. It runs
			// from 30 to 61, so BookingOrder starts at 63, two bytes on, as after every column.
			APSERIES_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){siColId = 1, szName = "ApSeries",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 2, szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 3, szName = "SeriesNumber",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
				new stHdrOO4Ocol(){siColId = 4, szName = "Description",siType = 1,lPrec = 30,lBegPos = 30,lEndPos = 61,lMaxLen = 31},
				new stHdrOO4Ocol(){siColId = 5, szName = "BookingOrder",siType = 2,lPrec = 10,lBegPos = 63,lEndPos = 71,lMaxLen = 8}
				};

			APSERIES_idx = new List<stHdrOO4Oindex>();
			APSERIES_idx.Add(new stHdrOO4Oindex() { szTableName = "APSERIES", siIdxId = 1, szName = "APSERIES_PATIENTSERIESNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
			APSERIES_idx.Add(new stHdrOO4Oindex() { szTableName = "APSERIES", siIdxId = 2, szName = "APSERIES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

			// lRecSize 73 is BookingOrder's lEndPos of 71 plus 2. siPrimaryIdx 1 is the zero-based
			// position of APSERIES_PRIMARY. siNumCol and siNumIdx repeat the list counts and must
			// be changed by hand.
			APSERIES_tab = new stHdrOO4Otbl()
			{
				szTableName = "APSERIES",
				siNumCol = 5, lRecSize = 73,
				lBufSize = 90,
				pColumn = APSERIES_col,
				siNumIdx = 2, siPrimaryIdx = 1,
				pIndex = APSERIES_idx
			};
		}
	}	
}
