using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	/// <summary>
	/// Expected layout of the ONLINE_CUSTOMIZEDQUESTION table for this schema version: nine
	/// columns, one primary index, and the table header that ties them together.
	/// </summary>
	public class ONLINE_CUSTOMIZEDQUESTION
	{
		public List<dbCheckShared.stHdrOO4Ocol> ONLINE_CUSTOMIZEDQUESTION_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> ONLINE_CUSTOMIZEDQUESTION_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl ONLINE_CUSTOMIZEDQUESTION_tab { get; set; }

		/// <summary>
		/// Returns the header built in the constructor. Changes made later through the public
		/// setters show up here.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return ONLINE_CUSTOMIZEDQUESTION_tab;
		}
		public ONLINE_CUSTOMIZEDQUESTION()
		{
			// Each column's lBegPos is the previous column's lEndPos plus 2, so Question starts at
			// 8 + 2 = 10 and Type at 266 + 2 = 268. Changing one width shifts every later offset.
			ONLINE_CUSTOMIZEDQUESTION_col = new List<dbCheckShared.stHdrOO4Ocol>()
			{
				
					new dbCheckShared.stHdrOO4Ocol() // Index=0
					{
						// siColId counts up from 1 in list order, and the index entries refer to
						// columns by this number, not by list position.
						siColId = 1, // siColId  
						szName = "Id", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 0, // lBegPos
						lEndPos = 8, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=1
					{
						siColId = 2, // siColId  
						szName = "Question", // szName                                                
						siType = 1, // siType
						lPrec = 255, // lPrec
						lBegPos = 10, // lBegPos
						lEndPos = 266, // lEndPos
						lMaxLen = 256, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=2
					{
						siColId = 3, // siColId  
						szName = "Type", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 268, // lBegPos
						lEndPos = 276, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=3
					{
						siColId = 4, // siColId  
						szName = "Required", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 278, // lBegPos
						lEndPos = 286, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=4
					{
						siColId = 5, // siColId  
						szName = "Section", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 288, // lBegPos
						lEndPos = 296, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=5
					{
						siColId = 6, // siColId  
						szName = "Order", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 298, // lBegPos
						lEndPos = 306, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=6
					{
						siColId = 7, // siColId  
						szName = "QuestionType", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 308, // lBegPos
						lEndPos = 316, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=7
					{
						siColId = 8, // siColId  
						szName = "ControlId", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 318, // lBegPos
						lEndPos = 326, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=8
					{
						siColId = 9, // siColId  
						szName = "GroupName", // szName                                                
						siType = 1, // siType
						lPrec = 20, // lPrec
						lBegPos = 328, // lBegPos
						lEndPos = 349, // lEndPos
						lMaxLen = 21, // lMaxLen
					}

			};

			{
			// The primary key is column 1 (Id). Its lKeyLen of 10 matches the column's lPrec of
			// 10, not its stored width of 8.
			List<dbCheckShared.stHdrOO4Oindex> localList = new List<dbCheckShared.stHdrOO4Oindex>(); //ONLINE_CUSTOMIZEDQUESTION_idx
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=0 
						{ // StHdrOO4O init
								szTableName = "ONLINE_CUSTOMIZEDQUESTION",                                                 // szTable
								siIdxId = 1,                                                 // siIdxId
								szName = "ONLINE_CUSTOMIZEDQUESTION_PRIMARY",                                                 // szName
								siPrimary = 1,                                                 // siPrimary
								siUnique = 1,                                                 // siUnique
								siFldsInKey = 1,                                                 // siFldsInKey
								lKeyLen = 10,                                                 // lKeyLen
								siColIdxId = new short[]{1},   // siColIdxId
						}
						);
				ONLINE_CUSTOMIZEDQUESTION_idx = localList;
			}

		{
		// The constructor fills the column and index lists before this point because the header
		// stores references to those lists; built earlier, pColumn and pIndex would be null.
		ONLINE_CUSTOMIZEDQUESTION_tab = new dbCheckShared.stHdrOO4Otbl()
						{ // StHdrOO4O init
								szTableName = "ONLINE_CUSTOMIZEDQUESTION",// szTable
								siNumCol = 9,// siNumCol
								lRecSize = 351,// lRecSize
								lBufSize = 386,// lBufSize
								pColumn = ONLINE_CUSTOMIZEDQUESTION_col,// pColumn = 
								siNumIdx = 1,// siNumIdx
								siPrimaryIdx = 0,// siPrimaryIdx
								pIndex = ONLINE_CUSTOMIZEDQUESTION_idx,// pIndex = 
						};
			}

		}
	}

}
