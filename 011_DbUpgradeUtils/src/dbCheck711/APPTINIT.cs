using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Layout of the APPTINIT table. Each row is keyed by an indicator code together with a value.
	/// </summary>
	public class APPTINIT
	{
		/// <summary>
		/// Columns in siColId order. Symbol has precision 1 and takes 2 bytes, following the
		/// precision-plus-1 rule for text.
		/// </summary>
		public List<stHdrOO4Ocol> APPTINIT_col { get; set; }
		public List<stHdrOO4Oindex> APPTINIT_idx { get; set; }
		public stHdrOO4Otbl APPTINIT_tab { get; set; }
		/// <summary>
		/// Returns the summary that shares the lists above.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn () {
			return APPTINIT_tab;
		}
		/// <summary>
		/// Builds the columns, then the index, then the summary.
		/// </summary>
		public APPTINIT()
		{
			APPTINIT_col =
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
			   siType =            2 , // col type
			   szName =           "Value"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            9   , // col begin position
			   lEndPos =            17       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			  ,new(){
			   siColId =            3, // col id
			   siType =            1 , // col type
			   szName =           "Description"               , // col name
			   lPrec =            50, // col precision
			   lBegPos =            19   , // col begin position
			   lEndPos =            70       , // col end position
			   lMaxLen =            51       , // col max length
			   }
			  ,new(){
			   siColId =            4, // col id
			   siType =            96 , // col type
			   szName =           "Symbol"               , // col name
			   lPrec =            1, // col precision
			   lBegPos =            72   , // col begin position
			   lEndPos =            74       , // col end position
			   lMaxLen =            2       , // col max length
			   }
			  ,new(){
			   siColId =            5, // col id
			   siType =            2 , // col type
			   szName =           "Inverted"               , // col name
			   lPrec =            5, // col precision
			   lBegPos =            76   , // col begin position
			   lEndPos =            84       , // col end position
			   lMaxLen =            8       , // col max length
			   }
			};
		    APPTINIT_idx = new List<stHdrOO4Oindex>();
		    // This is a two-column key. Its length of 19 is 7 + 2 for ApptInd plus 8 + 2 for
		    // Value.
		    APPTINIT_idx.Add(new () { szTableName = "APPTINIT", siIdxId = 1, szName = "APPTINIT_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2, }, });
			// lRecSize is 86, the end of Inverted (84) plus 2. The primary index is at position 0
			// in the list.
			APPTINIT_tab = new() {
				szTableName = "APPTINIT",
				siNumCol =  5,
				lRecSize =   86,
				lBufSize =   98,
				pColumn =  APPTINIT_col,
				siNumIdx =  1,
				siPrimaryIdx =  0,
				pIndex =  APPTINIT_idx
			};
		}
	}
}
