/*
 * Describes the MTESTRES table as data: a fixed-width layout of fifteen columns, two indexes, and
 * a table header that bundles both lists. The constructor builds the columns first, then the
 * indexes, then the header, because the header reads both list counts. GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;


namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// The row for a general lab test result
	/// </summary>
	public class MTESTRES
	{ 
		/// <summary>
		/// Column order matters: each lBegPos is the previous lEndPos plus 2, and lMaxLen is
		/// lEndPos minus lBegPos. For example, ResultValue spans 70 to 326, giving 256.
		/// </summary>
		public List<stHdrOO4Ocol> MTESTRES_col { set; get; } // the table column definitions

		public List<stHdrOO4Oindex> MTESTRES_idx { set; get; } // the index column definitions
		
		/// <summary>
		/// The header keeps the column and index lists it was given. If either property is later
		/// replaced, pColumn, pIndex and the counts still describe the old lists.
		/// </summary>
		public stHdrOO4Otbl MTESTRES_tab { set; get; } // the table definition

		 public stHdrOO4Otbl GetTableDefn(){
				return MTESTRES_tab;
		 }

		/// <summary>
		/// Initialize the MTESTRESList for MTESTRES into PROXI Schema Revision 117
		/// </summary>
		public MTESTRES()
		{
			// For the siType 1 and 96 columns, lMaxLen is lPrec plus one (ReferenceRange has lPrec
			// 60 and lMaxLen 61). The other columns have lMaxLen 8 whatever their lPrec.
			MTESTRES_col =new List <stHdrOO4Ocol>
			{
				//MTestRes
				new stHdrOO4Ocol{siColId = 1, szName = "MTestRes", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				//MTestReq
				new stHdrOO4Ocol{siColId = 2, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				//ResultNumber
				new stHdrOO4Ocol{siColId = 3, szName = "ResultNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				//LOINC
				new stHdrOO4Ocol{siColId = 4, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				//MTestLab
				new stHdrOO4Ocol{siColId = 5, szName = "MTestLab", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				//ObservationDateTime
				new stHdrOO4Ocol{siColId = 6, szName = "ObservationDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				//AnalysisDateTime
				new stHdrOO4Ocol{siColId = 7, szName = "AnalysisDateTime", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				//ResultValue
				new stHdrOO4Ocol{siColId = 8, szName = "ResultValue", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256},
				//ResultUnits
				new stHdrOO4Ocol{siColId = 9, szName = "ResultUnits", siType = 1, lPrec = 255, lBegPos = 328, lEndPos = 584, lMaxLen = 256},
				//ReferenceRange
				new stHdrOO4Ocol{siColId = 10, szName = "ReferenceRange", siType = 1, lPrec = 60, lBegPos = 586, lEndPos = 647, lMaxLen = 61},
				//Abnormal
				new stHdrOO4Ocol{siColId = 11, szName = "Abnormal", siType = 1, lPrec = 15, lBegPos = 649, lEndPos = 665, lMaxLen = 16},
				//Status
				new stHdrOO4Ocol{siColId = 12, szName = "Status", siType = 1, lPrec = 15, lBegPos = 667, lEndPos = 683, lMaxLen = 16},
				//Note
				new stHdrOO4Ocol{siColId = 13, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 685, lEndPos = 4686, lMaxLen = 4001},
				//Audit
				new stHdrOO4Ocol{siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4688, lEndPos = 4696, lMaxLen = 8},
				//Deleted
				new stHdrOO4Ocol{siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4698, lEndPos = 4706, lMaxLen = 8}

			};
			// Index 1 keys on siColId 2 (MTestReq) and is not unique, so several results can share
			// a value; its lKeyLen of 10 matches that column's lPrec. Index 2 keys on column 1 and
			// is the primary, unique key.
			MTESTRES_idx =new List<stHdrOO4Oindex>
			{
				//MTESTRES_MTESTREQKEY
				new stHdrOO4Oindex
				{szTableName = "MTESTRES", siIdxId = 1, szName = "MTESTRES_MTESTREQKEY", siPrimary = 0, siUnique = 0,
				 siFldsInKey = 1, lKeyLen = 10, 
				 siColIdxId = new short[]{2}},

				new stHdrOO4Oindex
				{szTableName = "MTESTRES", siIdxId = 2, szName = "MTESTRES_PRIMARY", siPrimary = 1, siUnique = 1,
				 siFldsInKey = 1, lKeyLen = 10,
				 siColIdxId = new short[]{1}} 
			
			};

			// The counts come from the lists, but lRecSize is a literal that must be updated by
			// hand: 4708 is Deleted's lEndPos of 4706 plus 2. siPrimaryIdx 1 is the zero-based
			// list position of MTESTRES_PRIMARY, not its siIdxId of 2.
			MTESTRES_tab = new stHdrOO4Otbl{
				szTableName = "MTESTRES", siNumCol = (short)MTESTRES_col.Count, lRecSize=4708, lBufSize=4754,
				pColumn = MTESTRES_col,
				siNumIdx = (short)MTESTRES_idx.Count, siPrimaryIdx = 1,
				pIndex = MTESTRES_idx
			};

		}
	}
}
