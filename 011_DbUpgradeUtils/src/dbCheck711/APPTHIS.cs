using System.Collections.Generic;
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Layout of the APPTHIS table as the upgrade check expects it. Every column, index and size
	/// here must match the real database, or the comparison reports a difference.
	/// </summary>
	public class APPTHIS
	{
		/// <summary>
		/// Columns in siColId order, starting at 1. Index entries refer to columns by these ids, so
		/// reordering or renumbering breaks the keys.
		/// </summary>
		public List<stHdrOO4Ocol> APPTHIS_col { get; set; }
		/// <summary>
		/// Index definitions. siColIdxId holds column ids from APPTHIS_col, not list positions.
		/// </summary>
		public List<stHdrOO4Oindex> APPTHIS_idx { get; set; }
		/// <summary>
		/// Table summary. It is built last in the constructor because it points at the column and
		/// index lists.
		/// </summary>
		public stHdrOO4Otbl APPTHIS_tab { get; set; }
		/// <summary>
		/// Returns the summary built in the constructor. Its column and index lists are the same
		/// objects as the properties above, so changing one changes what the check sees.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn () {
			return APPTHIS_tab;
		}
		/// <summary>
		/// Builds the full definition. The order of the steps matters because the table summary
		/// refers to both lists.
		/// </summary>
		public APPTHIS()
		{
			// Each column starts right after the previous one, one byte past its end. For example,
			// ApptHis ends at 8 and Appointment begins at 10. Numeric columns (type 2) and date
			// columns (type 12) take 8 bytes. Text columns (types 96 and 1) take their precision
			// plus 1, so a precision of 10 gives a length of 11. Changing a length shifts the
			// begin position of every later column.
			APPTHIS_col =
			new List<stHdrOO4Ocol> {
			   new(){
			   // The primary key column. The APPTHIS_PRIMARY index refers to it by id 1.
			   siColId =            1, // col id
			   siType =            2 , // col type
			   szName =           "ApptHis"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            0   , // col begin position
			   lEndPos =            8       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            2, // col id
			   siType =            2 , // col type
			   szName =           "Appointment"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            10   , // col begin position
			   lEndPos =            18       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            3, // col id
			   siType =            12 , // col type
			   szName =           "Date"               , // col name
			   lPrec =            1, // col precision
			   lBegPos =            20   , // col begin position
			   lEndPos =            28       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            4, // col id
			   siType =            2 , // col type
			   szName =           "Chair"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            30   , // col begin position
			   lEndPos =            38       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            5, // col id
			   siType =            2 , // col type
			   szName =           "Patient"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            40   , // col begin position
			   lEndPos =            48       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            6, // col id
			   siType =            2 , // col type
			   szName =           "Type"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            50   , // col begin position
			   lEndPos =            58       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            7, // col id
			   siType =            96 , // col type
			   szName =           "Producer"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            60   , // col begin position
			   lEndPos =            71       , // col end position
			   lMaxLen =            11       , // col max length
			   }
			  ,new(){
			   siColId =            8, // col id
			   siType =            2 , // col type
			   szName =           "From"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            73   , // col begin position
			   lEndPos =            81       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            9, // col id
			   siType =            12 , // col type
			   szName =           "CreateDate"               , // col name
			   lPrec =            1, // col precision
			   lBegPos =            83   , // col begin position
			   lEndPos =            91       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            10, // col id
			   siType =            96 , // col type
			   szName =           "Code"               , // col name
			   lPrec =            15, // col precision
			   lBegPos =            93   , // col begin position
			   lEndPos =            109       , // col end position
			   lMaxLen =            16       , // col max length
			   }
			  ,new(){
			   siColId =            11, // col id
			   siType =            2 , // col type
			   szName =           "Unit0"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            111   , // col begin position
			   lEndPos =            119       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            12, // col id
			   siType =            2 , // col type
			   szName =           "Unit1"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            121   , // col begin position
			   lEndPos =            129       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            13, // col id
			   siType =            2 , // col type
			   szName =           "Unit2"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            131   , // col begin position
			   lEndPos =            139       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            14, // col id
			   siType =            2 , // col type
			   szName =           "Unit3"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            141   , // col begin position
			   lEndPos =            149       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            15, // col id
			   siType =            2 , // col type
			   szName =           "Unit4"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            151   , // col begin position
			   lEndPos =            159       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            16, // col id
			   siType =            2 , // col type
			   szName =           "Unit5"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            161   , // col begin position
			   lEndPos =            169       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            17, // col id
			   siType =            2 , // col type
			   szName =           "Time0"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            171   , // col begin position
			   lEndPos =            179       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            18, // col id
			   siType =            2 , // col type
			   szName =           "Time1"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            181   , // col begin position
			   lEndPos =            189       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            19, // col id
			   siType =            2 , // col type
			   szName =           "Time2"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            191   , // col begin position
			   lEndPos =            199       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            20, // col id
			   siType =            2 , // col type
			   szName =           "Time3"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            201   , // col begin position
			   lEndPos =            209       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            21, // col id
			   siType =            2 , // col type
			   szName =           "Time4"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            211   , // col begin position
			   lEndPos =            219       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            22, // col id
			   siType =            2 , // col type
			   szName =           "Time5"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            221   , // col begin position
			   lEndPos =            229       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            23, // col id
			   siType =            2 , // col type
			   szName =           "Estimate"               , // col name
			   lPrec =            0, // col precision
			   lBegPos =            231   , // col begin position
			   lEndPos =            239       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            24, // col id
			   siType =            96 , // col type
			   szName =           "Class"               , // col name
			   lPrec =            15, // col precision
			   lBegPos =            241   , // col begin position
			   lEndPos =            257       , // col end position
			   lMaxLen =            16       , // col max length
			   }
			  ,new(){
			   siColId =            25, // col id
			   siType =            12 , // col type
			   szName =           "ModifiedDateTime"               , // col name
			   lPrec =            1, // col precision
			   lBegPos =            259   , // col begin position
			   lEndPos =            267       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            26, // col id
			   siType =            2 , // col type
			   szName =           "User"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            269   , // col begin position
			   lEndPos =            277       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            27, // col id
			   siType =            2 , // col type
			   szName =           "IsRecall"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            279   , // col begin position
			   lEndPos =            287       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            28, // col id
			   siType =            2 , // col type
			   szName =           "IsAsap"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            289   , // col begin position
			   lEndPos =            297       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            29, // col id
			   siType =            2 , // col type
			   szName =           "IsConfirm"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            299   , // col begin position
			   lEndPos =            307       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            30, // col id
			   siType =            2 , // col type
			   szName =           "IsShortNotice"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            309   , // col begin position
			   lEndPos =            317       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            31, // col id
			   siType =            2 , // col type
			   szName =           "Status"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            319   , // col begin position
			   lEndPos =            327       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            32, // col id
			   siType =            2 , // col type
			   szName =           "Request"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            329   , // col begin position
			   lEndPos =            337       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            33, // col id
			   siType =            2 , // col type
			   szName =           "Rank"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            339   , // col begin position
			   lEndPos =            347       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            34, // col id
			   siType =            96 , // col type
			   szName =           "UStatus"               , // col name
			   lPrec =            6, // col precision
			   lBegPos =            349   , // col begin position
			   lEndPos =            356       , // col end position
			   lMaxLen =            7       , // col max length
			   }
			  ,new(){
			   siColId =            35, // col id
			   siType =            2 , // col type
			   szName =           "Reserve"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            358   , // col begin position
			   lEndPos =            366       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            36, // col id
			   siType =            96 , // col type
			   szName =           "OrthoStage"               , // col name
			   lPrec =            6, // col precision
			   lBegPos =            368   , // col begin position
			   lEndPos =            375       , // col end position
			   lMaxLen =            7       , // col max length
			   }
			  ,new(){
			   siColId =            37, // col id
			   siType =            2 , // col type
			   szName =           "IsOrtho"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            377   , // col begin position
			   lEndPos =            385       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            38, // col id
			   siType =            96 , // col type
			   szName =           "Cancel"               , // col name
			   lPrec =            6, // col precision
			   lBegPos =            387   , // col begin position
			   lEndPos =            394       , // col end position
			   lMaxLen =            7       , // col max length
			   }
			  ,new(){
			   siColId =            39, // col id
			   siType =            1 , // col type
			   szName =           "Reason"               , // col name
			   lPrec =            200, // col precision
			   lBegPos =            396   , // col begin position
			   lEndPos =            597       , // col end position
			   lMaxLen =            201       , // col max length
			   }
			  ,new(){
			   siColId =            40, // col id
			   siType =            96 , // col type
			   szName =           "Assistant"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            599   , // col begin position
			   lEndPos =            610       , // col end position
			   lMaxLen =            11       , // col max length
			   }
			  ,new(){
			   siColId =            41, // col id
			   siType =            2 , // col type
			   szName =           "Clinic"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            612   , // col begin position
			   lEndPos =            620       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            42, // col id
			   siType =            2 , // col type
			   szName =           "IsRequest"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            622   , // col begin position
			   lEndPos =            630       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            43, // col id
			   siType =            2 , // col type
			   szName =           "Instructor"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            632   , // col begin position
			   lEndPos =            640       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            44, // col id
			   siType =            2 , // col type
			   szName =           "IsNew"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            642   , // col begin position
			   lEndPos =            650       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            45, // col id
			   siType =            2 , // col type
			   szName =           "CheckInTime"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            652   , // col begin position
			   lEndPos =            660       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            46, // col id
			   siType =            2 , // col type
			   szName =           "TimeSeated"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            662   , // col begin position
			   lEndPos =            670       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            47, // col id
			   siType =            2 , // col type
			   szName =           "Held"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            672   , // col begin position
			   lEndPos =            680       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            48, // col id
			   siType =            2 , // col type
			   szName =           "SignInTime"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            682   , // col begin position
			   lEndPos =            690       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            49, // col id
			   siType =            2 , // col type
			   szName =           "SecondaryMCBFlag"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            692   , // col begin position
			   lEndPos =            700       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            50, // col id
			   siType =            12 , // col type
			   szName =           "NotBeforeDate"               , // col name
			   lPrec =            1, // col precision
			   lBegPos =            702   , // col begin position
			   lEndPos =            710       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            51, // col id
			   siType =            2 , // col type
			   szName =           "PtEstimateStatus"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            712   , // col begin position
			   lEndPos =            720       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            52, // col id
			   siType =            2 , // col type
			   szName =           "PtEstimate"               , // col name
			   lPrec =            0, // col precision
			   lBegPos =            722   , // col begin position
			   lEndPos =            730       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            53, // col id
			   siType =            2 , // col type
			   szName =           "BookingOrder"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            732   , // col begin position
			   lEndPos =            740       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            54, // col id
			   siType =            2 , // col type
			   szName =           "ExpertAdd"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            742   , // col begin position
			   lEndPos =            750       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            55, // col id
			   siType =            12 , // col type
			   szName =           "CheckOutDate"               , // col name
			   lPrec =            1, // col precision
			   lBegPos =            752   , // col begin position
			   lEndPos =            760       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            56, // col id
			   siType =            2 , // col type
			   szName =           "CheckOutTime"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            762   , // col begin position
			   lEndPos =            770       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            57, // col id
			   siType =            2 , // col type
			   szName =           "PrimaryExclusive"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            772   , // col begin position
			   lEndPos =            780       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			};
		    // Index ids start at 1. Here the non-unique index on Appointment comes before the
		    // primary index.
		    APPTHIS_idx = new List<stHdrOO4Oindex>();
		    // The key length is 10, which is the 8-byte numeric column plus 2. The same rule gives
		    // 10 in the primary index.
		    APPTHIS_idx.Add(new () { szTableName = "APPTHIS", siIdxId = 1, szName = "APPTHIS_APPOINTMENT", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2, }, });
		    // The primary index on ApptHis. It is second in the list, so its position from zero is
		    // 1, and siPrimaryIdx below uses that value.
		    APPTHIS_idx.Add(new () { szTableName = "APPTHIS", siIdxId = 2, szName = "APPTHIS_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }, });
			// lRecSize is 782, the end of PrimaryExclusive (780) plus 2. It must change whenever a
			// column is added or resized. siNumCol must equal the 57 entries, and siNumIdx must
			// equal the 2 indexes. siPrimaryIdx counts from zero in the index list, unlike
			// siIdxId.
			APPTHIS_tab = new() {
				szTableName = "APPTHIS",
				siNumCol =  57,
				lRecSize =   782,
				lBufSize =  1074,
				pColumn =  APPTHIS_col,
				siNumIdx =  2,
				siPrimaryIdx =  1,
				pIndex =  APPTHIS_idx
			};
		}
	}
}
