using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Layout of the APPTRECL table, which links appointments to recalls.
	/// </summary>
	public class APPTRECL
	{
		/// <summary>
		/// Columns in siColId order. Both are 8-byte numeric columns.
		/// </summary>
		public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
		public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
		public stHdrOO4Otbl APPTRECL_tab { get; set; }
		/// <summary>
		/// Returns the summary that shares the lists above.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn () {
			return APPTRECL_tab;
		}
		/// <summary>
		/// Builds the columns, then the indexes, then the summary.
		/// </summary>
		public APPTRECL()
		{
			APPTRECL_col =
			new List<stHdrOO4Ocol> {
			   new(){
			   siColId =            1, // col id
			   siType =            2 , // col type
			   szName =           "Appointment"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            0   , // col begin position
			   lEndPos =            8       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            2, // col id
			   siType =            2 , // col type
			   szName =           "PtRecall"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            10   , // col begin position
			   lEndPos =            18       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			};
		    APPTRECL_idx = new List<stHdrOO4Oindex>();
		    // The primary key length is 20, which is 8 + 2 for each of the two columns.
		    APPTRECL_idx.Add(new () { szTableName = "APPTRECL", siIdxId = 1, szName = "APPTRECL_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2, }, });
		    // A non-unique index on PtRecall alone. Its key length is 10, which is 8 + 2.
		    APPTRECL_idx.Add(new () { szTableName = "APPTRECL", siIdxId = 2, szName = "APPTRECL_PTRECALL", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2, }, });
			// lRecSize is 20, the end of PtRecall (18) plus 2. The primary index is at position 0.
			APPTRECL_tab = new() {
				szTableName = "APPTRECL",
				siNumCol =  2,
				lRecSize =  20,
				lBufSize =   26,
				pColumn =  APPTRECL_col,
				siNumIdx =  2,
				siPrimaryIdx =  0,
				pIndex =  APPTRECL_idx
			};
		}
	}
}
