/*
 * Holds the LABELS table definition: eight columns whose names carry a LABELS_ prefix, a unique
 * primary index on LABELS_AutoDec, and a non-unique index on LABELS_Type. All of it is wrapped in
 * a header returned by GetTableDefn. The header is assigned last, after both lists exist.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class  LABELS
	{
		public  LABELS () 
		{
			  this.LABELS_col = new List < stHdrOO4Ocol > () 
			{
				new  stHdrOO4Ocol () 
				{
					// LABELS_DATA (siType 113) is the widest entry, 484 bytes from 83 to 567, with
					// lPrec 1. Its lMaxLen does not follow the lPrec plus 1 pattern of the siType
					// 96 column LABELS_Description, where 50 plus 1 gives 51. The two-byte gap
					// between columns still holds, since 567 plus 2 is 569.
					siColId = 1, 
						szName = "LABELS_AutoDec", 
					siType = 2, 
					lPrec = 10, 
					lBegPos = 0, 
					lEndPos = 8, 
					lMaxLen = 8,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 2, 
						szName = "LABELS_Type", 
					siType = 2, 
					lPrec = 10, 
					lBegPos = 10, 
					lEndPos = 18, 
					lMaxLen = 8,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 3, 
						szName = "LABELS_Description", 
					siType = 96, 
					lPrec = 50, 
					lBegPos = 20, 
					lEndPos = 71, 
					lMaxLen = 51,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 4, 
						szName = "LABELS_Flags", 
					siType = 2, 
					lPrec = 10, 
					lBegPos = 73, 
					lEndPos = 81, 
					lMaxLen = 8,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 5, 
						szName = "LABELS_DATA", 
					siType = 113, 
					lPrec = 1, 
					lBegPos = 83, 
					lEndPos = 567, 
					lMaxLen = 484,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 6, 
						szName = "LABELS_LabelSelect", 
					siType = 2, 
					lPrec = 5, 
					lBegPos = 569, 
					lEndPos = 577, 
					lMaxLen = 8,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 7, 
						szName = "LABELS_LblSetupId", 
					siType = 2, 
					lPrec = 10, 
					lBegPos = 579, 
					lEndPos = 587, 
					lMaxLen = 8,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 8, 
						szName = "LABELS_DefaultCopies", 
					siType = 2, 
					lPrec = 5, 
					lBegPos = 589, 
					lEndPos = 597, 
					lMaxLen = 8,
				}
			}; 
			
			  List < stHdrOO4Oindex > szTblIdx = new List < stHdrOO4Oindex > (); 
			

				szTblIdx.Add (new  stHdrOO4Oindex () 
				{
					szTableName = "LABELS" ,
					siIdxId = 1 ,
					szName = "LABELS_PrimaryIndex" ,
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new  short [] { 1, }
				});
				

				// This index shares the name LABELS_Type with column 2, its only key column.
				// lKeyLen 10 is that column's 8 bytes plus 2.
				szTblIdx.Add (new  stHdrOO4Oindex () 
				{
					szTableName = "LABELS" ,
					siIdxId = 2 ,
					szName = "LABELS_Type" ,
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new  short [] { 2, }
				});

			  this.LABELS_idx = szTblIdx; 


			// siPrimaryIdx 0 picks the first list entry, LABELS_PrimaryIndex. lRecSize 599 is
			// LABELS_DefaultCopies' lEndPos 597 plus 2.
			this.LABELS_tab = new  stHdrOO4Otbl () 
			{
				szTableName = "LABELS",
				siNumCol = 8,
				lRecSize = 599,
				lBufSize = 634,
				pColumn = this.LABELS_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = this.LABELS_idx
			};
		} 

		public  List < stHdrOO4Ocol > LABELS_col { get; set; }


		public  List < stHdrOO4Oindex > LABELS_idx { get; set; }

		public  stHdrOO4Otbl LABELS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return	LABELS_tab;
		}
	} 
}
