using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Layout of the APPTPROV table, which links appointments to providers.
	/// </summary>
	public class APPTPROV
	{
		/// <summary>
		/// Columns in siColId order. Provider is text of 10 characters stored in 11 bytes.
		/// </summary>
		public List<stHdrOO4Ocol> APPTPROV_col { get; set; }
		public List<stHdrOO4Oindex> APPTPROV_idx { get; set; }
		public stHdrOO4Otbl APPTPROV_tab { get; set; }
		/// <summary>
		/// Returns the summary that shares the lists above.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn () {
			return APPTPROV_tab;
		}
		/// <summary>
		/// Builds the columns, then the indexes, then the summary.
		/// </summary>
		public APPTPROV()
		{
			APPTPROV_col =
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
			   siType =            96 , // col type
			   szName =           "Provider"               , // col name
			   lPrec =            10, // col precision
			   lBegPos =            10   , // col begin position
			   lEndPos =            21       , // col end position
			   lMaxLen =            11       , // col max length
			   }
			};
		    APPTPROV_idx = new List<stHdrOO4Oindex>();
		    // The primary key length is 23: 8 + 2 for Appointment plus 11 + 2 for Provider.
		    APPTPROV_idx.Add(new () { szTableName = "APPTPROV", siIdxId = 1, szName = "APPTPROV_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2, }, });
		    // A non-unique index on Provider alone. Its key length is 13, which is 11 + 2.
		    APPTPROV_idx.Add(new () { szTableName = "APPTPROV", siIdxId = 2, szName = "APPTPROV_PROVIDER", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2, }, });
			// lRecSize is 23, the end of Provider (21) plus 2. The primary index is first in the
			// list, so its position is 0.
			APPTPROV_tab = new() {
				szTableName = "APPTPROV",
				siNumCol =  2,
				lRecSize =  23,
				lBufSize =   26,
				pColumn =  APPTPROV_col,
				siNumIdx =  2,
				siPrimaryIdx =  0,
				pIndex =  APPTPROV_idx
			};
		}
	}
}
