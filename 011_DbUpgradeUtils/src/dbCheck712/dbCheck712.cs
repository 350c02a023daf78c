/*
 * Holds the layout of four tables as fixed data, with no database access. Each class's constructor
 * builds a list of column descriptors, a list of index descriptors, and a table descriptor that
 * points at both lists. GetTableDefn returns that table descriptor. Within each class, index
 * entries refer to columns by siColId, and the table's siPrimaryIdx is a zero-based position in
 * its index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712 
{
	/// <summary>
	/// pColumn and pIndex hold the same List objects as APPTRX_col and APPTRX_idx. Adding to a list
	/// through a property also changes the table descriptor, but assigning a new list to a property
	/// after construction does not.
	/// </summary>
	public class APPTRX
	{

		public List<stHdrOO4Ocol> APPTRX_col { get; set; }
		public List<stHdrOO4Oindex> APPTRX_idx { get; set; }
		public stHdrOO4Otbl APPTRX_tab { get; set; }

		/// <summary>
		/// Returns the descriptor built once in the constructor, so repeated calls give the same
		/// object.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTRX_tab;
		}

		public APPTRX()
		{

			// In every class, lEndPos = lBegPos + lMaxLen, and the next column starts two bytes
			// after the previous end (0..8, then 10..18). siType 2 and 12 columns are 8 long
			// whatever lPrec is. For siType 1 and 96, lMaxLen is lPrec + 1, as Procedure shows
			// with 7 and 8.
			APPTRX_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId=1, szName="AppTrx", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=5, szName="Treatment", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=6, szName="Procedure", siType=96, lPrec=7, lBegPos=50, lEndPos=58, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=7, szName="Date", siType=12, lPrec=1, lBegPos=60, lEndPos=68, lMaxLen=8 }
			};

			// siColIdxId holds siColId values, not list positions. lKeyLen in every index here is
			// 10 per key field, so APPTRX_APPTRXKEY has 40 even though its columns' lPrec add up
			// to 30.
			List<stHdrOO4Oindex> stHdrOO4Oindex_list = new List<stHdrOO4Oindex>();
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=1, szName="APPTRX_APPOINTMENT", siPrimary=0, siUnique=0, siFldsInKey= 1, lKeyLen=10, siColIdxId = new short[] { 2 } });
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=2, szName="APPTRX_APPTRXKEY", siPrimary=0, siUnique=0, siFldsInKey= 4, lKeyLen=40, siColIdxId = new short[] { 2, 3, 4, 5 } });
			// This is the third entry in the list, which is why siPrimaryIdx below is 2.
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=3, szName="APPTRX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey= 1, lKeyLen=10, siColIdxId = new short[] { 1 } });
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="APPTRX", siIdxId=4, szName="APPTRX_TRXKEY", siPrimary=0, siUnique=0, siFldsInKey= 3, lKeyLen=30, siColIdxId = new short[] { 3, 4, 5 } });
			APPTRX_idx = stHdrOO4Oindex_list;

			// lRecSize is the last lEndPos plus 2 (68 + 2 = 70). siNumCol, siNumIdx and
			// siPrimaryIdx are literals, not derived from the lists. Adding a column or index, or
			// moving the primary index, means updating them by hand.
			APPTRX_tab = new stHdrOO4Otbl
			{
				szTableName="APPTRX",
				siNumCol=7,
				lRecSize=70,
				lBufSize=98,
				pColumn = APPTRX_col,
				siNumIdx=4,
				siPrimaryIdx=2,
				pIndex = APPTRX_idx
			};
		}
	}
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

			// Description takes 31 bytes (lPrec 30 plus 1), so BookingOrder starts at 63 instead
			// of 40.
			APSERIES_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId=1, szName="ApSeries", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=3, szName="SeriesNumber", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=4, szName="Description", siType=1, lPrec=30, lBegPos=30, lEndPos=61, lMaxLen=31 },
				new stHdrOO4Ocol { siColId=5, szName="BookingOrder", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8 }
			};

			List<stHdrOO4Oindex> stHdrOO4Oindex_list = new List<stHdrOO4Oindex>();
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="APSERIES", siIdxId=1, szName="APSERIES_PATIENTSERIESNUMBER", siPrimary=0, siUnique=0, siFldsInKey= 2, lKeyLen=20, siColIdxId = new short[] { 2, 3 } });
			// This is the second entry, matching siPrimaryIdx=1 below.
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="APSERIES", siIdxId=2, szName="APSERIES_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey= 1, lKeyLen=10, siColIdxId = new short[] { 1 } });
			APSERIES_idx = stHdrOO4Oindex_list;

			// 73 is BookingOrder's end, 71, plus 2.
			APSERIES_tab = new stHdrOO4Otbl
			{
				szTableName="APSERIES",
				siNumCol=5,
				lRecSize=73,
				lBufSize=90,
				pColumn = APSERIES_col,
				siNumIdx=2,
				siPrimaryIdx=1,
				pIndex = APSERIES_idx
			};
		}
	}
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

			// Note spans 4001 bytes, from 50 to 4051, which makes this record over 4000 bytes.
			APSERIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId=1, szName="ApSeries", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=4, szName="Interval", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=5, szName="IntervalType", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=6, szName="Note", siType=1, lPrec=4000, lBegPos=50, lEndPos=4051, lMaxLen=4001 }
			};

			List<stHdrOO4Oindex> stHdrOO4Oindex_list = new List<stHdrOO4Oindex>();
			// This is the only index, a two-field key on ApSeries and Appointment. It sits at
			// position 0, and lKeyLen is 2 × 10.
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="APSERIT", siIdxId=1, szName="APSERIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey= 2, lKeyLen=20, siColIdxId = new short[] { 1, 2 } });
			APSERIT_idx = stHdrOO4Oindex_list;

			APSERIT_tab = new stHdrOO4Otbl
			{
				szTableName="APSERIT",
				siNumCol=6,
				lRecSize=4053,
				lBufSize=4078,
				pColumn = APSERIT_col,
				siNumIdx=1,
				siPrimaryIdx=0,
				pIndex = APSERIT_idx
			};
		}
	}
	public class AP_NOTE
	{

		public List<stHdrOO4Ocol> AP_NOTE_col { get; set; }
		public List<stHdrOO4Oindex> AP_NOTE_idx { get; set; }
		public stHdrOO4Otbl AP_NOTE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return AP_NOTE_tab;
		}

		public AP_NOTE()
		{

			// AP_NOTE_Text runs 256 bytes, from 110 to 366, so the later columns start at 368 and
			// keep the 10-byte stride. The two amount columns have lPrec 0 but are still 8 bytes.
			AP_NOTE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId=1, szName="AP_NOTE_AutoDec", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=2, szName="AP_NOTE_AppId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=3, szName="AP_NOTE_Type", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=4, szName="AP_NOTE_PatientId", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=5, szName="AddDateTime", siType=12, lPrec=1, lBegPos=40, lEndPos=48, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=6, szName="ModifiedDateTime", siType=12, lPrec=1, lBegPos=50, lEndPos=58, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=7, szName="AP_NOTE_Flag", siType=2, lPrec=10, lBegPos=60, lEndPos=68, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=8, szName="AP_NOTE_Date1", siType=2, lPrec=10, lBegPos=70, lEndPos=78, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=9, szName="AP_NOTE_Date2", siType=2, lPrec=10, lBegPos=80, lEndPos=88, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=10, szName="AP_NOTE_PAmount", siType=2, lPrec=0, lBegPos=90, lEndPos=98, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=11, szName="AP_NOTE_IAmount", siType=2, lPrec=0, lBegPos=100, lEndPos=108, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=12, szName="AP_NOTE_Text", siType=96, lPrec=255, lBegPos=110, lEndPos=366, lMaxLen=256 },
				new stHdrOO4Ocol { siColId=13, szName="AP_NOTE_Treatment", siType=2, lPrec=10, lBegPos=368, lEndPos=376, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=14, szName="CreationUser", siType=2, lPrec=10, lBegPos=378, lEndPos=386, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=15, szName="ModifiedUser", siType=2, lPrec=10, lBegPos=388, lEndPos=396, lMaxLen=8 },
				new stHdrOO4Ocol { siColId=16, szName="StationId", siType=2, lPrec=10, lBegPos=398, lEndPos=406, lMaxLen=8 }
			};

			List<stHdrOO4Oindex> stHdrOO4Oindex_list = new List<stHdrOO4Oindex>();
			// The key columns are 2, 3 and 13, so the third key field is AP_NOTE_Treatment.
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="AP_NOTE", siIdxId=1, szName="AP_NOTE_AppId_Type", siPrimary=0, siUnique=0, siFldsInKey= 3, lKeyLen=30, siColIdxId = new short[] { 2, 3, 13 } });
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="AP_NOTE", siIdxId=2, szName="AP_NOTE_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey= 1, lKeyLen=10, siColIdxId = new short[] { 4 } });
			// This is the third of three entries, matching siPrimaryIdx=2.
			stHdrOO4Oindex_list.Add(new stHdrOO4Oindex { szTableName="AP_NOTE", siIdxId=3, szName="AP_NOTE_PrimaryIndex", siPrimary=1, siUnique=1, siFldsInKey= 1, lKeyLen=10, siColIdxId = new short[] { 1 } });
			AP_NOTE_idx = stHdrOO4Oindex_list;

			// 408 is StationId's end, 406, plus 2. The counts 16 and 3 equal the list lengths
			// above.
			AP_NOTE_tab = new stHdrOO4Otbl
			{
				szTableName="AP_NOTE",
				siNumCol=16,
				lRecSize=408,
				lBufSize=490,
				pColumn = AP_NOTE_col,
				siNumIdx=3,
				siPrimaryIdx=2,
				pIndex = AP_NOTE_idx
			};
		}
	}
}
