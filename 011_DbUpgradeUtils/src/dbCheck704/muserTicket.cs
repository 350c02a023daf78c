using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// This is the data dictionary for Mu Reporting table MUSERTICKET that was introduced in PROXI Schema Revision 156.
	/// </summary>
	public class MUSERTICKET
	{ 
		public List<stHdrOO4Ocol> MUSERTICKET_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> MUSERTICKET_idx { set; get; } // the index column definitions

		public stHdrOO4Otbl MUSERTICKET_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return MUSERTICKET_tab;
		 }

		/// <summary>
		/// Initialize the MUSERTICKETList for MUSERTICKET into PROXI Schema Revision 156
		/// </summary>
		public MUSERTICKET()
		{
			// Three 8-byte columns at offsets 0, 10 and 20. Date uses siType 12, the same type the
			// lab tables use for their date-time columns.
			MUSERTICKET_col =new List <stHdrOO4Ocol>
			{
				//Id
				new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				//User
				new stHdrOO4Ocol{siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				//Date
				new stHdrOO4Ocol{siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8}

			};
			// Keyed on Id alone, so a User can own several tickets. lKeyLen = 8 + 2 = 10.
			MUSERTICKET_idx =new List<stHdrOO4Oindex>
			{
				//MUSERTICKET_PK
				new stHdrOO4Oindex
				{szTableName = "MUSERTICKET", siIdxId = 1, szName = "MUSERTICKET_PK", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 1, lKeyLen = 10, 
				 siColIdxId = new short[]{1}}, 
			
			};

			// lRecSize = 28 + 2 = 30. siPrimaryIdx = 0 is the zero-based position of
			// MUSERTICKET_PK.
			MUSERTICKET_tab = new stHdrOO4Otbl{
				szTableName = "MUSERTICKET", siNumCol = (short)MUSERTICKET_col.Count, lRecSize=30, lBufSize=42,
				pColumn = MUSERTICKET_col,
				siNumIdx = (short)MUSERTICKET_idx.Count, siPrimaryIdx = 0,
				pIndex = MUSERTICKET_idx
			};

		}
	}
}
