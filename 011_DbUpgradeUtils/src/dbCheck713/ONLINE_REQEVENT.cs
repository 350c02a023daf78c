/*
 * Holds the fixed layout of the ONLINE_REQEVENT table: five column descriptors, a single primary
 * index on the first column, and a table descriptor that references both lists. The constructor
 * assigns all of them, and GetTableDefn reads back the table descriptor. The order of the
 * constructor's steps matters, because the table descriptor takes the lists as they stand when it
 * is created.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	public class ONLINE_REQEVENT
	{
		public List<dbCheckShared.stHdrOO4Ocol> ONLINE_REQEVENT_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> ONLINE_REQEVENT_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl ONLINE_REQEVENT_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return ONLINE_REQEVENT_tab;
		}
		public ONLINE_REQEVENT()
		{
			// Offsets run in sequence with a 2-position gap after each column: Id 0 to 8,
			// RequestId 10 to 18, Event 20 to 28, Details 30 to 286 (lMaxLen 256, one more than
			// its lPrec of 255), and Audit 288 to 296.
			ONLINE_REQEVENT_col = new List<dbCheckShared.stHdrOO4Ocol>()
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
						szName = "RequestId", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 10, // lBegPos
						lEndPos = 18, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=2
					{
						siColId = 3, // siColId  
						szName = "Event", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 20, // lBegPos
						lEndPos = 28, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=3
					{
						siColId = 4, // siColId  
						szName = "Details", // szName                                                
						siType = 1, // siType
						lPrec = 255, // lPrec
						lBegPos = 30, // lBegPos
						lEndPos = 286, // lEndPos
						lMaxLen = 256, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=4
					{
						siColId = 5, // siColId  
						szName = "Audit", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 288, // lBegPos
						lEndPos = 296, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

			};

			{
			List<dbCheckShared.stHdrOO4Oindex> localList = new List<dbCheckShared.stHdrOO4Oindex>(); //ONLINE_REQEVENT_idx
			// Only the Id column (siColId 1) is keyed, so RequestId gets no index of its own here;
			// lKeyLen 10 equals Id's lPrec.
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=0 
						{ // StHdrOO4O init
								szTableName = "ONLINE_REQEVENT",                                                 // szTable
								siIdxId = 1,                                                 // siIdxId
								szName = "ONLINE_REQEVENT_PRIMARY",                                                 // szName
								siPrimary = 1,                                                 // siPrimary
								siUnique = 1,                                                 // siUnique
								siFldsInKey = 1,                                                 // siFldsInKey
								lKeyLen = 10,                                                 // lKeyLen
								siColIdxId = new short[]{1},   // siColIdxId
						}
						);
				// This must run before the table descriptor below, or pIndex would be null.
				ONLINE_REQEVENT_idx = localList;
			}

		{
		// siNumCol 5 and siNumIdx 1 repeat the list counts, so they must be kept in step if a
		// column or index is added. lRecSize 298 is Audit's lEndPos of 296 plus 2.
		ONLINE_REQEVENT_tab = new dbCheckShared.stHdrOO4Otbl()
						{ // StHdrOO4O init
								szTableName = "ONLINE_REQEVENT",// szTable
								siNumCol = 5,// siNumCol
								lRecSize = 298,// lRecSize
								lBufSize = 314,// lBufSize
								pColumn = ONLINE_REQEVENT_col,// pColumn = 
								siNumIdx = 1,// siNumIdx
								siPrimaryIdx = 0,// siPrimaryIdx
								pIndex = ONLINE_REQEVENT_idx,// pIndex = 
						};
			}

		}
	}

}
