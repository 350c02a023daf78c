using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// This is the data dictionary for Mu Reporting table muAudit that was introduced in PROXI Schema Revision 156.
	/// </summary>
	public class MUAUDIT
	{ 
		public List<stHdrOO4Ocol> MUAUDIT_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> MUAUDIT_idx { set; get; } // the index column definitions

		public stHdrOO4Otbl MUAUDIT_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return MUAUDIT_tab;
		 }

		/// <summary>
		/// Initialize the MUAUDITList for MUAUDIT into PROXI Schema Revision 156
		/// </summary>
		public MUAUDIT()
		{
			// Text columns take lMaxLen = lPrec + 1, and each starts 2 bytes past the previous
			// end. For example, VendorName is 20 + 101 = 121, so MethodName starts at 123.
			// AuditTimeStamp uses siType 0 with a width of 12.
			MUAUDIT_col =new List <stHdrOO4Ocol>
			{
				//Id
				new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				//PatientId
				new stHdrOO4Ocol{siColId = 2, szName = "PatientId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				//VendorName
				new stHdrOO4Ocol{siColId = 3, szName = "VendorName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101},
				//MethodName
				new stHdrOO4Ocol{siColId = 4, szName = "MethodName", siType = 1, lPrec = 50, lBegPos = 123, lEndPos = 174, lMaxLen = 51},
				//ApiParams
				new stHdrOO4Ocol{siColId = 5, szName = "ApiParams", siType = 1, lPrec = 1000, lBegPos = 176, lEndPos = 1177, lMaxLen = 1001},
				//AuditTimeStamp
				new stHdrOO4Ocol{siColId = 6, szName = "AuditTimeStamp", siType = 0, lPrec = 11, lBegPos = 1179, lEndPos = 1191, lMaxLen = 12}

			};
			// Only Id (siColId 1) is indexed. PatientId has no index in this definition.
			MUAUDIT_idx =new List<stHdrOO4Oindex>
			{
				//MUAUDIT_PK
				new stHdrOO4Oindex
				{szTableName = "MUAUDIT", siIdxId = 1, szName = "MUAUDIT_PK", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 1, lKeyLen = 10, 
				 siColIdxId = new short[]{1}}, 
			
			};

			// lRecSize = AuditTimeStamp's end of 1191 + 2 = 1193. siPrimaryIdx = 0 is the list
			// position of MUAUDIT_PK.
			MUAUDIT_tab = new stHdrOO4Otbl{
				szTableName = "MUAUDIT", siNumCol = (short)MUAUDIT_col.Count, lRecSize=1193, lBufSize=1206,
				pColumn = MUAUDIT_col,
				siNumIdx = (short)MUAUDIT_idx.Count, siPrimaryIdx = 0,
				pIndex = MUAUDIT_idx
			};

		}
	}
}
