/*
 * Builds a fixed, in-memory definition of the APPTHIS table: 57 column descriptors with their byte
 * spans, two index descriptors, and a table header that ties the two lists together. The
 * constructor fills in everything, so GetTableDefn can be called on a new instance without further
 * setup. The header's counts, record size and key lengths are literal numbers kept in step with
 * the lists by hand. Nothing here recomputes or checks them, so editing a column or an index means
 * updating the matching header and key-length values as well.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// The three parts are public settable properties. The header refers to the column and index
	/// lists assigned in the constructor, so assigning a new list to APPTHIS_col or APPTHIS_idx
	/// afterwards does not change what APPTHIS_tab points to.
	/// </summary>
	public class APPTHIS
	{
        /// <summary>
        /// Each column's width lMaxLen equals lEndPos minus lBegPos, and the next column begins two
        /// positions after the previous one ends. For example, Producer spans 60 to 71 (width 11)
        /// and From starts at 73.
        /// </summary>
        public List<stHdrOO4Ocol> APPTHIS_col { get; set; }
        /// <summary>
        /// Entries in siColIdxId are siColId values from the column list, which start at 1, not
        /// zero-based list positions.
        /// </summary>
        public List<stHdrOO4Oindex> APPTHIS_idx { get; set; }
		public stHdrOO4Otbl APPTHIS_tab { get; set; }

		/// <summary>
		/// Returns the current value of the APPTHIS_tab property. If that property has been
		/// reassigned since construction, the new value comes back, not the one built in the
		/// constructor.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTHIS_tab;
		}

		public APPTHIS() 
		{
			// siColId runs from 1 to 57 in list order with no gaps, which matches siNumCol below.
			// Columns with siType 96 or 1 have lMaxLen one more than lPrec (Code 15 to 16, Reason
			// 200 to 201). Columns with siType 2 or 12 are always 8 wide, whatever their lPrec.
			APPTHIS_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol(){siColId=1, szName="ApptHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=3, szName="Date", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=4, szName="Chair", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=5, szName="Patient", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=6, szName="Type", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=7, szName="Producer", siType=96, lPrec=10, lBegPos=60, lEndPos=71, lMaxLen=11},
				new stHdrOO4Ocol(){siColId=8, szName="From", siType=2, lPrec=10, lBegPos=73, lEndPos=81, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=9, szName="CreateDate", siType=12, lPrec=1, lBegPos=83, lEndPos=91, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=10, szName="Code", siType=96, lPrec=15, lBegPos=93, lEndPos=109, lMaxLen=16},
				new stHdrOO4Ocol(){siColId=11, szName="Unit0", siType=2, lPrec=10, lBegPos=111, lEndPos=119, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=12, szName="Unit1", siType=2, lPrec=10, lBegPos=121, lEndPos=129, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=13, szName="Unit2", siType=2, lPrec=10, lBegPos=131, lEndPos=139, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=14, szName="Unit3", siType=2, lPrec=10, lBegPos=141, lEndPos=149, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=15, szName="Unit4", siType=2, lPrec=10, lBegPos=151, lEndPos=159, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=16, szName="Unit5", siType=2, lPrec=10, lBegPos=161, lEndPos=169, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=17, szName="Time0", siType=2, lPrec=10, lBegPos=171, lEndPos=179, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=18, szName="Time1", siType=2, lPrec=10, lBegPos=181, lEndPos=189, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=19, szName="Time2", siType=2, lPrec=10, lBegPos=191, lEndPos=199, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=20, szName="Time3", siType=2, lPrec=10, lBegPos=201, lEndPos=209, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=21, szName="Time4", siType=2, lPrec=10, lBegPos=211, lEndPos=219, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=22, szName="Time5", siType=2, lPrec=10, lBegPos=221, lEndPos=229, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=23, szName="Estimate", siType=2, lPrec=0, lBegPos=231, lEndPos=239, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=24, szName="Class", siType=96, lPrec=15, lBegPos=241, lEndPos=257, lMaxLen=16},
				new stHdrOO4Ocol(){siColId=25, szName="ModifiedDateTime", siType=12, lPrec=1, lBegPos=259, lEndPos=267, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=26, szName="User", siType=2, lPrec=10, lBegPos=269, lEndPos=277, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=27, szName="IsRecall", siType=2, lPrec=5, lBegPos=279, lEndPos=287, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=28, szName="IsAsap", siType=2, lPrec=5, lBegPos=289, lEndPos=297, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=29, szName="IsConfirm", siType=2, lPrec=5, lBegPos=299, lEndPos=307, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=30, szName="IsShortNotice", siType=2, lPrec=5, lBegPos=309, lEndPos=317, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=31, szName="Status", siType=2, lPrec=5, lBegPos=319, lEndPos=327, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=32, szName="Request", siType=2, lPrec=10, lBegPos=329, lEndPos=337, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=33, szName="Rank", siType=2, lPrec=10, lBegPos=339, lEndPos=347, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=34, szName="UStatus", siType=96, lPrec=6, lBegPos=349, lEndPos=356, lMaxLen=7},
				new stHdrOO4Ocol(){siColId=35, szName="Reserve", siType=2, lPrec=10, lBegPos=358, lEndPos=366, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=36, szName="OrthoStage", siType=96, lPrec=6, lBegPos=368, lEndPos=375, lMaxLen=7},
				new stHdrOO4Ocol(){siColId=37, szName="IsOrtho", siType=2, lPrec=5, lBegPos=377, lEndPos=385, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=38, szName="Cancel", siType=96, lPrec=6, lBegPos=387, lEndPos=394, lMaxLen=7},
				new stHdrOO4Ocol(){siColId=39, szName="Reason", siType=1, lPrec=200, lBegPos=396, lEndPos=597, lMaxLen=201},
				new stHdrOO4Ocol(){siColId=40, szName="Assistant", siType=96, lPrec=10, lBegPos=599, lEndPos=610, lMaxLen=11},
				new stHdrOO4Ocol(){siColId=41, szName="Clinic", siType=2, lPrec=10, lBegPos=612, lEndPos=620, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=42, szName="IsRequest", siType=2, lPrec=5, lBegPos=622, lEndPos=630, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=43, szName="Instructor", siType=2, lPrec=10, lBegPos=632, lEndPos=640, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=44, szName="IsNew", siType=2, lPrec=5, lBegPos=642, lEndPos=650, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=45, szName="CheckInTime", siType=2, lPrec=10, lBegPos=652, lEndPos=660, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=46, szName="TimeSeated", siType=2, lPrec=10, lBegPos=662, lEndPos=670, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=47, szName="Held", siType=2, lPrec=5, lBegPos=672, lEndPos=680, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=48, szName="SignInTime", siType=2, lPrec=10, lBegPos=682, lEndPos=690, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=49, szName="SecondaryMCBFlag", siType=2, lPrec=5, lBegPos=692, lEndPos=700, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=50, szName="NotBeforeDate", siType=12, lPrec=1, lBegPos=702, lEndPos=710, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=51, szName="PtEstimateStatus", siType=2, lPrec=5, lBegPos=712, lEndPos=720, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=52, szName="PtEstimate", siType=2, lPrec=0, lBegPos=722, lEndPos=730, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=53, szName="BookingOrder", siType=2, lPrec=10, lBegPos=732, lEndPos=740, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=54, szName="ExpertAdd", siType=2, lPrec=5, lBegPos=742, lEndPos=750, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=55, szName="CheckOutDate", siType=12, lPrec=1, lBegPos=752, lEndPos=760, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=56, szName="CheckOutTime", siType=2, lPrec=10, lBegPos=762, lEndPos=770, lMaxLen=8},
				new stHdrOO4Ocol(){siColId=57, szName="PrimaryExclusive", siType=2, lPrec=5, lBegPos=772, lEndPos=780, lMaxLen=8}
            };

            // Each index's lKeyLen equals the sum of lMaxLen plus 2 over its key columns.
            // APPTHIS_APPOINTMENT keys on column 2, Appointment, with lMaxLen 8, so its length is
            // 10.
            List<stHdrOO4Oindex> tmpIdx = new List<stHdrOO4Oindex>();
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTHIS", siIdxId=1, szName="APPTHIS_APPOINTMENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] {2}} );
			// The primary, unique index is the second entry in the list. Its siIdxId is 2, but the
			// header refers to it by its zero-based list position, 1.
			tmpIdx.Add(new stHdrOO4Oindex() { szTableName="APPTHIS", siIdxId=2, szName="APPTHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] {1}} );
			APPTHIS_idx = tmpIdx;

			// siNumCol 57 and siNumIdx 2 match the list counts. lRecSize 782 is the last column's
			// lEndPos of 780 plus the usual 2-position gap. siPrimaryIdx 1 is the zero-based
			// position of APPTHIS_PRIMARY in pIndex, not its siIdxId, so reordering the index list
			// means changing this value too.
			APPTHIS_tab = new stHdrOO4Otbl() {
				szTableName="APPTHIS",
				siNumCol=57,
				lRecSize=782,
				lBufSize=1074,
				pColumn=APPTHIS_col,
				siNumIdx=2,
				siPrimaryIdx=1,
				pIndex=APPTHIS_idx
			};
		}
	}
}
