/*
 * Describes the MTESTSPM table as data: nine fixed-width columns, two indexes, and a header built
 * last from both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// The row for a general lab test specimen
	/// </summary>
	public class MTESTSPM
	{ 
		/// <summary>
		/// Each column starts two positions after the previous lEndPos, and lMaxLen is the span
		/// between lBegPos and lEndPos.
		/// </summary>
		public List<stHdrOO4Ocol> MTESTSPM_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> MTESTSPM_idx { set; get; } // the index column definitions

		public stHdrOO4Otbl MTESTSPM_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return MTESTSPM_tab;
		 }

		/// <summary>
		/// Initialize the MTESTSPMList for MTESTSPM into PROXI Schema Revision 117
		/// </summary>
		public MTESTSPM()
		{
			// For the siType 1 columns, lMaxLen is lPrec plus one (Condition is 255 and 256).
			MTESTSPM_col =new List <stHdrOO4Ocol>
			{
				//MTestSpm
				new stHdrOO4Ocol{siColId = 1, szName = "MTestSpm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				//MTestReq
				new stHdrOO4Ocol{siColId = 2, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				//SpecimenNumber
				new stHdrOO4Ocol{siColId = 3, szName = "SpecimenNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				//CollectionDateTime
				new stHdrOO4Ocol{siColId = 4, szName = "CollectionDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				//SpecimenType
				new stHdrOO4Ocol{siColId = 5, szName = "SpecimenType", siType = 1, lPrec = 15, lBegPos = 40, lEndPos = 56, lMaxLen = 16},
				//Condition
				new stHdrOO4Ocol{siColId = 6, szName = "Condition", siType = 1, lPrec = 255, lBegPos = 58, lEndPos = 314, lMaxLen = 256},
				//RejectReason
				new stHdrOO4Ocol{siColId = 7, szName = "RejectReason", siType = 1, lPrec = 255, lBegPos = 316, lEndPos = 572, lMaxLen = 256},
				//Audit
				new stHdrOO4Ocol{siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 574, lEndPos = 582, lMaxLen = 8},
				//Deleted
				new stHdrOO4Ocol{siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 584, lEndPos = 592, lMaxLen = 8}

			};
			// The first index keys on siColId 2 (MTestReq) and allows duplicates. The second, on
			// column 1, is the unique primary key.
			MTESTSPM_idx =new List<stHdrOO4Oindex>
			{
				//MTESTSPM_MTESTORDKEY
				new stHdrOO4Oindex
				{szTableName = "MTESTSPM", siIdxId = 1, szName = "MTESTSPM_MTESTORDKEY", siPrimary = 0, siUnique = 0,
				 siFldsInKey = 1, lKeyLen = 10, 
				 siColIdxId = new short[]{2}},

				new stHdrOO4Oindex
				{szTableName = "MTESTSPM", siIdxId = 2, szName = "MTESTSPM_PRIMARY", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 1, lKeyLen = 10,
				 siColIdxId = new short[]{1}} 
			
			};

			// lRecSize 594 is Deleted's lEndPos of 592 plus 2, and it must be edited by hand if
			// columns change. siPrimaryIdx 1 is the list position of MTESTSPM_PRIMARY.
			MTESTSPM_tab = new stHdrOO4Otbl{
				szTableName = "MTESTSPM", siNumCol = (short)MTESTSPM_col.Count, lRecSize=594, lBufSize=626,
				pColumn = MTESTSPM_col,
				siNumIdx = (short)MTESTSPM_idx.Count, siPrimaryIdx = 1,
				pIndex = MTESTSPM_idx
			};

		}
	}
}
