using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Layout of the APPTIND table for the upgrade check. The values must match the real database.
	/// </summary>
	public class APPTIND
	{
		/// <summary>
		/// Columns in siColId order. ApptInd is a 6-character text column stored in 7 bytes, which
		/// is its precision plus 1.
		/// </summary>
		public List<stHdrOO4Ocol> APPTIND_col { get; set; }
		public List<stHdrOO4Oindex> APPTIND_idx { get; set; }
		public stHdrOO4Otbl APPTIND_tab { get; set; }
		/// <summary>
		/// Returns the summary that shares the lists above.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn () {
			return APPTIND_tab;
		}
		/// <summary>
		/// Builds the columns, then the index, then the summary that refers to them.
		/// </summary>
		public APPTIND()
		{
			APPTIND_col =
			new List<stHdrOO4Ocol> {
			   new(){
			   siColId =            1, // col id
			   siType =            96 , // col type
			   szName =           "ApptInd"               , // col name
			   lPrec =            6, // col precision
			   lBegPos =            0   , // col begin position
			   lEndPos =            7       , // col end position
			   lMaxLen =            7       , // col max length
			   }
			  ,new(){
			   siColId =            2, // col id
			   siType =            1 , // col type
			   szName =           "Description"               , // col name
			   lPrec =            30, // col precision
			   lBegPos =            9   , // col begin position
			   lEndPos =            40       , // col end position
			   lMaxLen =            31       , // col max length
			   }
			  ,new(){
			   siColId =            3, // col id
			   siType =            1 , // col type
			   szName =           "FunctionName"               , // col name
			   lPrec =            50, // col precision
			   lBegPos =            42   , // col begin position
			   lEndPos =            93       , // col end position
			   lMaxLen =            51       , // col max length
			   }
			  ,new(){
			   siColId =            4, // col id
			   siType =            2 , // col type
			   szName =           "Color"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            95   , // col begin position
			   lEndPos =            103       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            5, // col id
			   siType =            2 , // col type
			   szName =           "ForTodayOnly"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            105   , // col begin position
			   lEndPos =            113       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            6, // col id
			   siType =            2 , // col type
			   szName =           "Active"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            115   , // col begin position
			   lEndPos =            123       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			};
		    // There is only one index, the primary one.
		    APPTIND_idx = new List<stHdrOO4Oindex>();
		    // The key length is 9, which is the 7-byte text column plus 2.
		    APPTIND_idx.Add(new () { szTableName = "APPTIND", siIdxId = 1, szName = "APPTIND_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1, }, });
			// lRecSize is 125, the end of Active (123) plus 2. siPrimaryIdx is 0 because the
			// primary index is first in the list.
			APPTIND_tab = new() {
				szTableName = "APPTIND",
				siNumCol =  6,
				lRecSize =   125,
				lBufSize =   146,
				pColumn =  APPTIND_col,
				siNumIdx =  1,
				siPrimaryIdx =  0,
				pIndex =  APPTIND_idx
			};
		}
	}
}
