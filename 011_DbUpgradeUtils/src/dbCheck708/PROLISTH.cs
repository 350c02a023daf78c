/*
 * Describes the PROLISTH table: 14 column descriptors, a non-unique index on Id, a primary index
 * on ProListH, and a header that holds the same list objects. After the leading ProListH column,
 * the columns repeat the PROLIST layout with every position 10 higher; for example, Id spans 10 to
 * 18 here and 0 to 8 in PROLIST.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class PROLISTH
	{
		public List<stHdrOO4Ocol> PROLISTH_col { get; set; }
		public List<stHdrOO4Oindex> PROLISTH_idx { get; set; }
		public stHdrOO4Otbl PROLISTH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROLISTH_tab;
		}
		public PROLISTH()
		{
			PROLISTH_col = new List<stHdrOO4Ocol>()
				{
					new stHdrOO4Ocol
					{
						// Positions chain as elsewhere: each lBegPos is the previous lEndPos plus
						// 2, and lEndPos is lBegPos plus lMaxLen, so ProListH spanning 0 to 8
						// pushes Id to 10. Widening Note (lPrec 4000, lMaxLen 4001) shifts every
						// column after it, and lRecSize with them.
						siColId = 1,
						siType = 2,
						szName = "ProListH",
						lPrec = 10,
						lBegPos = 0,
						lEndPos = 8,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 2,
						siType = 2,
						szName = "Id",
						lPrec = 10,
						lBegPos = 10,
						lEndPos = 18,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 3,
						siType = 2,
						szName = "Complaint",
						lPrec = 10,
						lBegPos = 20,
						lEndPos = 28,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 4,
						siType = 96,
						szName = "Problem",
						lPrec = 7,
						lBegPos = 30,
						lEndPos = 38,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{ 
						siColId = 5,
						siType = 96, 
						szName = "Desc",
                        lPrec = 50,
						lBegPos = 40,
						lEndPos = 91,
						lMaxLen = 51
					},
					new stHdrOO4Ocol
					{
						siColId = 6,
						siType = 2,
						szName = "Deleted",
						lPrec = 5,
						lBegPos = 93,
						lEndPos = 101,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 7,
						siType = 2,
						szName = "Area",
						lPrec = 5,
						lBegPos = 103,
						lEndPos = 111,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 8,
						siType = 96,
						szName = "Site",
						lPrec = 3,
						lBegPos = 113,
						lEndPos = 117,
						lMaxLen = 4
					},

					new stHdrOO4Ocol
					{
						siColId = 9,
						siType = 1,
						szName = "Note",
						lPrec = 4000,
						lBegPos = 119,
						lEndPos = 4120,
						lMaxLen = 4001
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 10,
						siType = 2,
						szName = "AppUser",
						lPrec = 10,
						lBegPos = 4122,
						lEndPos = 4130,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 11,
						siType = 12,
						szName = "AppDate",
						lPrec = 1,
						lBegPos = 4132,
						lEndPos = 4140,
						lMaxLen = 8
					},
                    
    			new stHdrOO4Ocol
					{
						siColId = 12,
						siType = 96,
						szName = "Status",
						lPrec = 6,
						lBegPos = 4142,
						lEndPos = 4149,
						lMaxLen = 7
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 13,
						siType = 2,
						szName = "Audit",
						lPrec = 10,
						lBegPos = 4151,
						lEndPos = 4159,
						lMaxLen = 8
					},
                    
    				new stHdrOO4Ocol
					{
						siColId = 14,
						siType = 2,
						szName = "Patient",
						lPrec = 10,
						lBegPos = 4161,
						lEndPos = 4169,
						lMaxLen = 8
					},
                    

				};

			List<stHdrOO4Oindex> PROLISTH_idx_local = new List<stHdrOO4Oindex>();
			// Declared non-unique (siUnique 0); siColIdxId 2 refers to the Id column by its
			// siColId, not by its list position, and lKeyLen 10 is Id's lMaxLen 8 plus 2.
			PROLISTH_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROLISTH",
				siIdxId = 1,
				szName = "PROLISTH_ID",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 2 }
			});
			// The primary key is column 1, ProListH; lKeyLen 10 is its lMaxLen 8 plus 2.
			PROLISTH_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROLISTH",
				siIdxId = 2,
				szName = "PROLISTH_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 }
			});

			PROLISTH_idx = PROLISTH_idx_local;




			// siPrimaryIdx 1 is the zero-based position of PROLISTH_PRIMARY (siIdxId 2) in pIndex.
			// lRecSize 4171 is the last lEndPos, 4169, plus 2. siNumCol 14 and siNumIdx 2 must
			// match the list counts.
			PROLISTH_tab = new stHdrOO4Otbl
			{
				szTableName = "PROLISTH",
				siNumCol = 14,
				lRecSize = 4171,
				lBufSize = 4218,
				pColumn = PROLISTH_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PROLISTH_idx
			};
		}
	}
}
