/*
 * Describes the ONLINE_CUSTOMIZEDQUESTION_ANSWER table as plain data: four column descriptors, two
 * index descriptors, and one table descriptor that points at both lists. The constructor fills
 * them in a fixed order (columns, then indexes, then the table), and GetTableDefn returns that
 * table descriptor. Nothing is read from a database here, since every value is a literal.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	/// <summary>
	/// Each instance builds its own lists in the constructor, so two instances share no state.
	/// </summary>
	public class ONLINE_CUSTOMIZEDQUESTION_ANSWER
	{
		public List<dbCheckShared.stHdrOO4Ocol> ONLINE_CUSTOMIZEDQUESTION_ANSWER_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab { get; set; }

		/// <summary>
		/// Returns whatever the _tab property holds at the time of the call. The constructor sets
		/// it as its last step, but a caller that reassigns the property changes what this returns.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab;
		}
		public ONLINE_CUSTOMIZEDQUESTION_ANSWER()
		{
			// Columns sit back to back with a 2-position gap. Each lEndPos is lBegPos plus
			// lMaxLen, and the next lBegPos is that end plus 2; for example, Answer runs from 20
			// to 276 and Order starts at 278.
			ONLINE_CUSTOMIZEDQUESTION_ANSWER_col = new List<dbCheckShared.stHdrOO4Ocol>()
			{
				
					new dbCheckShared.stHdrOO4Ocol() // Index=0
					{
						// siColId is 1-based, and it is the number that the index entries'
						// siColIdxId arrays refer to. For the siType 1 column, lMaxLen is lPrec
						// plus one (255 gives 256), while the siType 2 columns keep lMaxLen 8
						// whatever their lPrec is.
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
						szName = "OnlineCustomizedQuestionId", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 10, // lBegPos
						lEndPos = 18, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=2
					{
						siColId = 3, // siColId  
						szName = "Answer", // szName                                                
						siType = 1, // siType
						lPrec = 255, // lPrec
						lBegPos = 20, // lBegPos
						lEndPos = 276, // lEndPos
						lMaxLen = 256, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=3
					{
						siColId = 4, // siColId  
						szName = "Order", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 278, // lBegPos
						lEndPos = 286, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

			};

			{
			List<dbCheckShared.stHdrOO4Oindex> localList = new List<dbCheckShared.stHdrOO4Oindex>(); //ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx
			// The primary key covers only siColId 1, and its lKeyLen of 10 equals that column's
			// lPrec.
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=0 
						{ // StHdrOO4O init
								szTableName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER",                                                 // szTable
								siIdxId = 1,                                                 // siIdxId
								szName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER_PRIMARY",                                                 // szName
								siPrimary = 1,                                                 // siPrimary
								siUnique = 1,                                                 // siUnique
								siFldsInKey = 1,                                                 // siFldsInKey
								lKeyLen = 10,                                                 // lKeyLen
								siColIdxId = new short[]{1},   // siColIdxId
						}
						);
			// This second index is non-unique and is on siColId 2, the OnlineCustomizedQuestionId
			// column. siIdxId goes from 1 to 2, and lKeyLen again equals the column's lPrec of 10.
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=1 
						{ // StHdrOO4O init
								szTableName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER",                                                 // szTable
								siIdxId = 2,                                                 // siIdxId
								szName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER_QUESTIONIDKEY",                                                 // szName
								siPrimary = 0,                                                 // siPrimary
								siUnique = 0,                                                 // siUnique
								siFldsInKey = 1,                                                 // siFldsInKey
								lKeyLen = 10,                                                 // lKeyLen
								siColIdxId = new short[]{2},   // siColIdxId
						}
						);
				// This is assigned before the table descriptor is built, so pIndex below receives
				// this list rather than null.
				ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx = localList;
			}

		{
		// The table descriptor is built last because it takes the two list references as they
		// stand. siNumCol 4 and siNumIdx 2 must match the list counts. siPrimaryIdx 0 is the
		// zero-based list position of the primary index, not its siIdxId of 1. lRecSize 288 is the
		// last column's lEndPos of 286 plus 2.
		ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab = new dbCheckShared.stHdrOO4Otbl()
						{ // StHdrOO4O init
								szTableName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER",// szTable
								siNumCol = 4,// siNumCol
								lRecSize = 288,// lRecSize
								lBufSize = 298,// lBufSize
								pColumn = ONLINE_CUSTOMIZEDQUESTION_ANSWER_col,// pColumn = 
								siNumIdx = 2,// siNumIdx
								siPrimaryIdx = 0,// siPrimaryIdx
								pIndex = ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx,// pIndex = 
						};
			}

		}
	}

}
