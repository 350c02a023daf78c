/*
 * Describes the PROLIST table in the same way: 13 column descriptors laid out in a flat record,
 * four indexes, and a header that shares both lists by reference. Three of the indexes are
 * non-unique single-column keys on Audit, Complaint and Patient; the fourth, on Id, is the primary
 * and unique one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class PROLIST
	{
		public List<stHdrOO4Ocol> PROLIST_col { get; set; }
		public List<stHdrOO4Oindex> PROLIST_idx { get; set; }
		public stHdrOO4Otbl PROLIST_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROLIST_tab;
		}
		public PROLIST()
		{
			PROLIST_col = new List<stHdrOO4Ocol>()
				{
					new stHdrOO4Ocol
					{
						// The layout follows the same rule: the next lBegPos is the previous
						// lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. Note, with lPrec
						// 4000, takes lMaxLen 4001 from 109 to 4110, so every later column starts
						// above 4100. AppDate, with siType 12, takes 8 like the siType 2 columns.
						siColId = 1,
						siType = 2,
						szName = "Id",
						lPrec = 10,
						lBegPos = 0,
						lEndPos = 8,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 2,
						siType = 2,
						szName = "Complaint",
						lPrec = 10,
						lBegPos = 10,
						lEndPos = 18,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 3,
						siType = 96,
						szName = "Problem",
						lPrec = 7,
						lBegPos = 20,
						lEndPos = 28,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{ 
						siColId = 4,
						siType = 96, 
						szName = "Desc",
                        lPrec = 50,
						lBegPos = 30,
						lEndPos = 81,
						lMaxLen = 51
					},
					new stHdrOO4Ocol
					{
						siColId = 5,
						siType = 2,
						szName = "Deleted",
						lPrec = 5,
						lBegPos = 83,
						lEndPos = 91,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 6,
						siType = 2,
						szName = "Area",
						lPrec = 5,
						lBegPos = 93,
						lEndPos = 101,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 7,
						siType = 96,
						szName = "Site",
						lPrec = 3,
						lBegPos = 103,
						lEndPos = 107,
						lMaxLen = 4
					},

					new stHdrOO4Ocol
					{
						siColId = 8,
						siType = 1,
						szName = "Note",
						lPrec = 4000,
						lBegPos = 109,
						lEndPos = 4110,
						lMaxLen = 4001
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 9,
						siType = 2,
						szName = "AppUser",
						lPrec = 10,
						lBegPos = 4112,
						lEndPos = 4120,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 10,
						siType = 12,
						szName = "AppDate",
						lPrec = 1,
						lBegPos = 4122,
						lEndPos = 4130,
						lMaxLen = 8
					},
                    
    			new stHdrOO4Ocol
					{
						siColId = 11,
						siType = 96,
						szName = "Status",
						lPrec = 6,
						lBegPos = 4132,
						lEndPos = 4139,
						lMaxLen = 7
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 12,
						siType = 2,
						szName = "Audit",
						lPrec = 10,
						lBegPos = 4141,
						lEndPos = 4149,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 13,
						siType = 2,
						szName = "Patient",
						lPrec = 10,
						lBegPos = 4151,
						lEndPos = 4159,
						lMaxLen = 8
					},
                    

				};

			// Indexes are listed in name order, so the primary one comes last; siIdxId numbers
			// follow that list order from 1.
			List<stHdrOO4Oindex> PROLIST_idx_local = new List<stHdrOO4Oindex>();
			// siColIdxId 12 names the Audit column by its siColId; lKeyLen 10 is its lMaxLen 8
			// plus 2, as for the other three keys.
			PROLIST_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROLIST",
				siIdxId = 1,
				szName = "PROLIST_AUDIT",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 12 }
			});
			PROLIST_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROLIST",
				siIdxId = 2,
				szName = "PROLIST_COMPLAINT",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 2 }
			});
			PROLIST_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROLIST",
				siIdxId = 3,
				szName = "PROLIST_PATIENTKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 13 }
			});
			PROLIST_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROLIST",
				siIdxId = 4,
				szName = "PROLIST_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});

			PROLIST_idx = PROLIST_idx_local;




			// siPrimaryIdx 3 is the zero-based position of PROLIST_PRIMARY, whose siIdxId is 4;
			// reordering or adding indexes requires updating it along with siNumIdx. lRecSize 4161
			// is Patient's lEndPos 4159 plus 2.
			PROLIST_tab = new stHdrOO4Otbl
			{
				szTableName = "PROLIST",
				siNumCol = 13,
				lRecSize = 4161,
				lBufSize = 4202,
				pColumn = PROLIST_col,
				siNumIdx = 4,
				siPrimaryIdx = 3,
				pIndex = PROLIST_idx
			};
		}
	}
}
