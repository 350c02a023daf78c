using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	/// <summary>
	/// Patient entries made online: thirteen columns with names, birth date, contact and insurance
	/// data, and a primary key on Id.
	/// </summary>
	public class ONLINE_PATIENT
	{
		public List<dbCheckShared.stHdrOO4Ocol> ONLINE_PATIENT_col { get; set; }

		public List<dbCheckShared.stHdrOO4Oindex> ONLINE_PATIENT_idx { get; set; }

		public dbCheckShared.stHdrOO4Otbl ONLINE_PATIENT_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return ONLINE_PATIENT_tab;
		}
		public ONLINE_PATIENT()
		{
			// All the insurance text columns use lPrec 100 and take 101 bytes each, so each begins
			// 103 after the previous one: 227, 330, 433, 536.
			ONLINE_PATIENT_col = new List<dbCheckShared.stHdrOO4Ocol>()
			{
				
					new dbCheckShared.stHdrOO4Ocol() // Index=0
					{
						// Birth is the only column of type 12. Its lPrec is 1, yet it still takes
						// 8 bytes, from 71 to 79.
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
						szName = "LastName", // szName                                                
						siType = 1, // siType
						lPrec = 25, // lPrec
						lBegPos = 10, // lBegPos
						lEndPos = 36, // lEndPos
						lMaxLen = 26, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=2
					{
						siColId = 3, // siColId  
						szName = "FirstName", // szName                                                
						siType = 1, // siType
						lPrec = 30, // lPrec
						lBegPos = 38, // lBegPos
						lEndPos = 69, // lEndPos
						lMaxLen = 31, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=3
					{
						siColId = 4, // siColId  
						szName = "Birth", // szName                                                
						siType = 12, // siType
						lPrec = 1, // lPrec
						lBegPos = 71, // lBegPos
						lEndPos = 79, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=4
					{
						siColId = 5, // siColId  
						szName = "Sex", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 81, // lBegPos
						lEndPos = 89, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=5
					{
						siColId = 6, // siColId  
						szName = "ContactPhone", // szName                                                
						siType = 1, // siType
						lPrec = 20, // lPrec
						lBegPos = 91, // lBegPos
						lEndPos = 112, // lEndPos
						lMaxLen = 21, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=6
					{
						siColId = 7, // siColId  
						szName = "ContactType", // szName                                                
						siType = 2, // siType
						lPrec = 5, // lPrec
						lBegPos = 114, // lBegPos
						lEndPos = 122, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=7
					{
						siColId = 8, // siColId  
						szName = "Email", // szName                                                
						siType = 1, // siType
						lPrec = 100, // lPrec
						lBegPos = 124, // lBegPos
						lEndPos = 225, // lEndPos
						lMaxLen = 101, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=8
					{
						siColId = 9, // siColId  
						szName = "InsPlanType", // szName                                                
						siType = 1, // siType
						lPrec = 100, // lPrec
						lBegPos = 227, // lBegPos
						lEndPos = 328, // lEndPos
						lMaxLen = 101, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=9
					{
						siColId = 10, // siColId  
						szName = "InsCompany", // szName                                                
						siType = 1, // siType
						lPrec = 100, // lPrec
						lBegPos = 330, // lBegPos
						lEndPos = 431, // lEndPos
						lMaxLen = 101, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=10
					{
						siColId = 11, // siColId  
						szName = "InsGroupNo", // szName                                                
						siType = 1, // siType
						lPrec = 100, // lPrec
						lBegPos = 433, // lBegPos
						lEndPos = 534, // lEndPos
						lMaxLen = 101, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=11
					{
						siColId = 12, // siColId  
						szName = "InsSubscriberNo", // szName                                                
						siType = 1, // siType
						lPrec = 100, // lPrec
						lBegPos = 536, // lBegPos
						lEndPos = 637, // lEndPos
						lMaxLen = 101, // lMaxLen
					}

					,new dbCheckShared.stHdrOO4Ocol() // Index=12
					{
						siColId = 13, // siColId  
						szName = "Patient", // szName                                                
						siType = 2, // siType
						lPrec = 10, // lPrec
						lBegPos = 639, // lBegPos
						lEndPos = 647, // lEndPos
						lMaxLen = 8, // lMaxLen
					}

			};

			{
			// Only Id is keyed. The last column, Patient, has no index in this version.
			List<dbCheckShared.stHdrOO4Oindex> localList = new List<dbCheckShared.stHdrOO4Oindex>(); //ONLINE_PATIENT_idx
			localList.Add(
						new dbCheckShared.stHdrOO4Oindex() // Index=0 
						{ // StHdrOO4O init
								szTableName = "ONLINE_PATIENT",                                                 // szTable
								siIdxId = 1,                                                 // siIdxId
								szName = "ONLINE_PATIENT_PRIMARY",                                                 // szName
								siPrimary = 1,                                                 // siPrimary
								siUnique = 1,                                                 // siUnique
								siFldsInKey = 1,                                                 // siFldsInKey
								lKeyLen = 10,                                                 // lKeyLen
								siColIdxId = new short[]{1},   // siColIdxId
						}
						);
				ONLINE_PATIENT_idx = localList;
			}

		{
		// lRecSize 649 is Patient's lEndPos of 647 plus 2. lBufSize 682 does not follow from the
		// offsets shown and has to be kept as it stands.
		ONLINE_PATIENT_tab = new dbCheckShared.stHdrOO4Otbl()
						{ // StHdrOO4O init
								szTableName = "ONLINE_PATIENT",// szTable
								siNumCol = 13,// siNumCol
								lRecSize = 649,// lRecSize
								lBufSize = 682,// lBufSize
								pColumn = ONLINE_PATIENT_col,// pColumn = 
								siNumIdx = 1,// siNumIdx
								siPrimaryIdx = 0,// siPrimaryIdx
								pIndex = ONLINE_PATIENT_idx,// pIndex = 
						};
			}

		}
	}

}
