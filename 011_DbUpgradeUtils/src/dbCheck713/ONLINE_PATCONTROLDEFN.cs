using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	/// <summary>
	/// Field definitions for online patient forms: eleven columns and a primary key on Id.
	/// </summary>
	public class ONLINE_PATCONTROLDEFN
	{
		public List<dbCheckShared.stHdrOO4Ocol> ONLINE_PATCONTROLDEFN_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> ONLINE_PATCONTROLDEFN_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl ONLINE_PATCONTROLDEFN_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return ONLINE_PATCONTROLDEFN_tab;
		}
		public ONLINE_PATCONTROLDEFN()
		{
			// Text columns take lPrec + 1 bytes, so GroupName with lPrec 20 spans 268 to 289, 21
			// bytes. Odd offsets such as 291 and 301 follow from that extra byte, not from any
			// alignment rule.
			ONLINE_PATCONTROLDEFN_col = new List<dbCheckShared.stHdrOO4Ocol>()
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
						szName = "Description", // szName                                                
						siType = 1, // siType
						lPrec = 255, // lPrec
						lBegPos = 10, // lBegPos
						lEndPos = 266, // lEndPos
						lMaxLen = 256, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=2
					{
						siColId = 3, // siColId  
						szName = "GroupName", // szName                                                
						siType = 1, // siType
						lPrec = 20, // lPrec
						lBegPos = 268, // lBegPos
						lEndPos = 289, // lEndPos
						lMaxLen = 21, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=3
					{
						siColId = 4, // siColId  
						szName = "Status", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 291, // lBegPos
						lEndPos = 299, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=4
					{
						siColId = 5, // siColId  
						szName = "ParentGroup", // szName                                                
						siType = 1, // siType
						lPrec = 20, // lPrec
						lBegPos = 301, // lBegPos
						lEndPos = 322, // lEndPos
						lMaxLen = 21, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=5
					{
						siColId = 6, // siColId  
						szName = "Prompt", // szName                                                
						siType = 1, // siType
						lPrec = 255, // lPrec
						lBegPos = 324, // lBegPos
						lEndPos = 580, // lEndPos
						lMaxLen = 256, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=6
					{
						siColId = 7, // siColId  
						szName = "Type", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 582, // lBegPos
						lEndPos = 590, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=7
					{
						siColId = 8, // siColId  
						szName = "TableId", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 592, // lBegPos
						lEndPos = 600, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=8
					{
						siColId = 9, // siColId  
						szName = "FieldId", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 602, // lBegPos
						lEndPos = 610, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=9
					{
						siColId = 10, // siColId  
						szName = "Order", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 612, // lBegPos
						lEndPos = 620, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=10
					{
						siColId = 11, // siColId  
						szName = "FieldLen", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 622, // lBegPos
						lEndPos = 630, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

			};

			{
			// Only the primary key is listed, so siNumIdx in the header is 1.
			List<dbCheckShared.stHdrOO4Oindex> localList = new List<dbCheckShared.stHdrOO4Oindex>(); //ONLINE_PATCONTROLDEFN_idx
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=0 
						{ // StHdrOO4O init
								szTableName = "ONLINE_PATCONTROLDEFN",                                                 // szTable
								siIdxId = 1,                                                 // siIdxId
								szName = "ONLINE_PATCONTROLDEFN_PRIMARY",                                                 // szName
								siPrimary = 1,                                                 // siPrimary
								siUnique = 1,                                                 // siUnique
								siFldsInKey = 1,                                                 // siFldsInKey
								lKeyLen = 10,                                                 // lKeyLen
								siColIdxId = new short[]{1},   // siColIdxId
						}
						);
				ONLINE_PATCONTROLDEFN_idx = localList;
			}

		{
		// lRecSize 632 is FieldLen's lEndPos of 630 plus 2. siNumCol 11 must equal the number of
		// entries in the column list.
		ONLINE_PATCONTROLDEFN_tab = new dbCheckShared.stHdrOO4Otbl()
						{ // StHdrOO4O init
								szTableName = "ONLINE_PATCONTROLDEFN",// szTable
								siNumCol = 11,// siNumCol
								lRecSize = 632,// lRecSize
								lBufSize = 666,// lBufSize
								pColumn = ONLINE_PATCONTROLDEFN_col,// pColumn = 
								siNumIdx = 1,// siNumIdx
								siPrimaryIdx = 0,// siPrimaryIdx
								pIndex = ONLINE_PATCONTROLDEFN_idx,// pIndex = 
						};
			}

		}
	}

}
