/*
 * Defines the ONLINE_REQREASON table layout in code: four columns, one primary index on the first
 * column, and a table descriptor tying them together, which GetTableDefn returns. All values are
 * constants assigned in the constructor. The lists are created first and then handed to the table
 * descriptor.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	public class ONLINE_REQREASON
	{
		public List<dbCheckShared.stHdrOO4Ocol> ONLINE_REQREASON_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> ONLINE_REQREASON_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl ONLINE_REQREASON_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return ONLINE_REQREASON_tab;
		}
		public ONLINE_REQREASON()
		{
			// AssignedUGroup uses siType 96 with lPrec 6 and lMaxLen 7, so it ends at 285 instead
			// of taking an 8-wide slot like the siType 2 columns. The 2-position gap between
			// columns still holds: AssignedUser ends at 276 and AssignedUGroup starts at 278.
			ONLINE_REQREASON_col = new List<dbCheckShared.stHdrOO4Ocol>()
			{
				
					new dbCheckShared.stHdrOO4Ocol() // Index=0
					{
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
						szName = "Reason", // szName                                                
						siType = 1, // siType
						lPrec = 255, // lPrec
						lBegPos = 10, // lBegPos
						lEndPos = 266, // lEndPos
						lMaxLen = 256, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=2
					{
						siColId = 3, // siColId  
						szName = "AssignedUser", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 268, // lBegPos
						lEndPos = 276, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=3
					{
						siColId = 4, // siColId  
						szName = "AssignedUGroup", // szName                                                
						siType = 96, // siType
						lPrec = 6, // lPrec
						lBegPos = 278, // lBegPos
						lEndPos = 285, // lEndPos
						lMaxLen = 7, // lMaxLen
					}

			};

			{
			List<dbCheckShared.stHdrOO4Oindex> localList = new List<dbCheckShared.stHdrOO4Oindex>(); //ONLINE_REQREASON_idx
			// The primary key is on Id alone. siColIdxId refers to siColId 1, not to list position
			// 0.
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=0 
						{ // StHdrOO4O init
								szTableName = "ONLINE_REQREASON",                                                 // szTable
								siIdxId = 1,                                                 // siIdxId
								szName = "ONLINE_REQREASON_PRIMARY",                                                 // szName
								siPrimary = 1,                                                 // siPrimary
								siUnique = 1,                                                 // siUnique
								siFldsInKey = 1,                                                 // siFldsInKey
								lKeyLen = 10,                                                 // lKeyLen
								siColIdxId = new short[]{1},   // siColIdxId
						}
						);
				// This is assigned before the table descriptor below, so pIndex captures this list
				// rather than null.
				ONLINE_REQREASON_idx = localList;
			}

		{
		// lRecSize 287 is AssignedUGroup's lEndPos of 285 plus 2, so changing that column's width
		// also shifts the record size. siPrimaryIdx 0 is the list position of the only index.
		ONLINE_REQREASON_tab = new dbCheckShared.stHdrOO4Otbl()
						{ // StHdrOO4O init
								szTableName = "ONLINE_REQREASON",// szTable
								siNumCol = 4,// siNumCol
								lRecSize = 287,// lRecSize
								lBufSize = 294,// lBufSize
								pColumn = ONLINE_REQREASON_col,// pColumn = 
								siNumIdx = 1,// siNumIdx
								siPrimaryIdx = 0,// siPrimaryIdx
								pIndex = ONLINE_REQREASON_idx,// pIndex = 
						};
			}

		}
	}

}
