/*
 * Describes the ONLINE_REQAPPTJT table as literal metadata: two columns, RequestId and
 * Appointment, and one primary index that spans both, wrapped in a table descriptor that
 * GetTableDefn returns. The constructor fills the columns, then the index list, then the table,
 * because the table keeps references to both lists and would otherwise get null.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	public class ONLINE_REQAPPTJT
	{
		public List<dbCheckShared.stHdrOO4Ocol> ONLINE_REQAPPTJT_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> ONLINE_REQAPPTJT_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl ONLINE_REQAPPTJT_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return ONLINE_REQAPPTJT_tab;
		}
		public ONLINE_REQAPPTJT()
		{
			ONLINE_REQAPPTJT_col = new List<dbCheckShared.stHdrOO4Ocol>()
			{
				
					new dbCheckShared.stHdrOO4Ocol() // Index=0
					{
						siColId = 1, // siColId  
						szName = "RequestId", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 0, // lBegPos
						lEndPos = 8, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=1
					{
						siColId = 2, // siColId  
						szName = "Appointment", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 10, // lBegPos
						lEndPos = 18, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

			};

			{
			List<dbCheckShared.stHdrOO4Oindex> localList = new List<dbCheckShared.stHdrOO4Oindex>(); //ONLINE_REQAPPTJT_idx
			// This is a composite primary key. siColIdxId {1,2} names both columns by siColId in
			// key order, siFldsInKey 2 matches that array length, and lKeyLen 20 is the sum of
			// their lPrec values (10 plus 10).
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=0 
						{ // StHdrOO4O init
								szTableName = "ONLINE_REQAPPTJT",                                                 // szTable
								siIdxId = 1,                                                 // siIdxId
								szName = "ONLINE_REQAPPTJT_PRIMARY",                                                 // szName
								siPrimary = 1,                                                 // siPrimary
								siUnique = 1,                                                 // siUnique
								siFldsInKey = 2,                                                 // siFldsInKey
								lKeyLen = 20,                                                 // lKeyLen
								siColIdxId = new short[]{1,2},   // siColIdxId
						}
						);
				ONLINE_REQAPPTJT_idx = localList;
			}

		{
		// lRecSize 20 is the second column's lEndPos of 18 plus the same 2-position gap that
		// separates the columns, since the first column ends at 8 and the second begins at 10.
		ONLINE_REQAPPTJT_tab = new dbCheckShared.stHdrOO4Otbl()
						{ // StHdrOO4O init
								szTableName = "ONLINE_REQAPPTJT",// szTable
								siNumCol = 2,// siNumCol
								lRecSize = 20,// lRecSize
								lBufSize = 26,// lBufSize
								pColumn = ONLINE_REQAPPTJT_col,// pColumn = 
								siNumIdx = 1,// siNumIdx
								siPrimaryIdx = 0,// siPrimaryIdx
								pIndex = ONLINE_REQAPPTJT_idx,// pIndex = 
						};
			}

		}
	}

}
