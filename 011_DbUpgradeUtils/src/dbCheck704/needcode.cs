using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// Each record in this lookup table contains one medication &quot;need&quot; drawn
	/// from either FirstDatabank or Multum. Other tables in the Medication
	/// Manager package are keyed by NEEDCODE, and this table holds descriptions
	/// that can be tied to each &quot;need&quot;.
	///
	/// This is the table referenced in  PROXI-Schema-Rev-10 that was introduced in PROXI Schema Revision 10.
	/// </summary>
	public class NEEDCODE
	{ 
		public List<stHdrOO4Ocol> NEEDCODE_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> NEEDCODE_idx { set; get; } // the index column definitions

		public stHdrOO4Otbl NEEDCODE_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return NEEDCODE_tab;
		 }

		/// <summary>
		/// Initialize the NEEDCODEList for NEEDCODE into PROXI Schema Revision 10
		/// </summary>
		public NEEDCODE()
		{
			// The siType 96 columns follow the text-column sizing rule, lMaxLen = lPrec + 1.
			// NeedCode is 6 + 1 = 7, so it ends at 7 and Description starts 2 bytes later, at 9.
			NEEDCODE_col =new List <stHdrOO4Ocol>
			{
				//NeedCode
				new stHdrOO4Ocol{siColId = 1, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
				//Description
				new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
				//Inactive
				new stHdrOO4Ocol{siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}

			};
			// lKeyLen is NeedCode's lMaxLen + 2 = 9, not the 10 used for numeric keys. A change to
			// NeedCode's width must be carried into this value.
			NEEDCODE_idx =new List<stHdrOO4Oindex>
			{
				//NEEDCODE_PRIMARY
				new stHdrOO4Oindex
				{szTableName = "NEEDCODE", siIdxId = 1, szName = "NEEDCODE_PRIMARY", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 1, lKeyLen = 9, 
				 siColIdxId = new short[]{1}}, 
			
			};

			// lRecSize = Inactive's end of 50 + 2 = 52. siPrimaryIdx = 0 is the position of
			// NEEDCODE_PRIMARY in the index list.
			NEEDCODE_tab = new stHdrOO4Otbl{
				szTableName = "NEEDCODE", siNumCol = (short)NEEDCODE_col.Count, lRecSize=52, lBufSize=58,
				pColumn = NEEDCODE_col,
				siNumIdx = (short)NEEDCODE_idx.Count, siPrimaryIdx = 0,
				pIndex = NEEDCODE_idx
			};

		}
	}
}
