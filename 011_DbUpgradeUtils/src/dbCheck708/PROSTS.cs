/*
 * Describes the PROSTS table: a Code key column, a description and four siType 2 columns, all
 * placed in one flat record. It has a single primary index on Code and a header that shares the
 * column and index lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class PROSTS
	{
		public List<stHdrOO4Ocol> PROSTS_col { get; set; }
		public List<stHdrOO4Oindex> PROSTS_idx { get; set; }
		public stHdrOO4Otbl PROSTS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROSTS_tab;
		}
		public PROSTS()
		{
			PROSTS_col = new List<stHdrOO4Ocol>()
				{
					new stHdrOO4Ocol
					{
						// Code takes lPrec 6 plus 1, that is 7 positions, so Description starts at
						// 9; each later column starts two past the previous lEndPos.
						siColId = 1,
						siType = 96,
						szName = "Code",
						lPrec = 6,
						lBegPos = 0,
						lEndPos = 7,
						lMaxLen = 7
					},
                    
    				new stHdrOO4Ocol
					{ 
						siColId = 2,
						siType = 1, 
						szName = "Description",
                        lPrec = 30,
						lBegPos = 9,
						lEndPos = 40,
						lMaxLen = 31
					},
					new stHdrOO4Ocol
					{
						siColId = 3,
						siType = 2,
						szName = "Show",
						lPrec = 5,
						lBegPos = 42,
						lEndPos = 50,
						lMaxLen = 8
					},

					new stHdrOO4Ocol
					{
						siColId = 4,
						siType = 2,
						szName = "Resolved",
						lPrec = 5,
						lBegPos = 52,
						lEndPos = 60,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 5,
						siType = 2,
						szName = "Inactive",
						lPrec = 5,
						lBegPos = 62,
						lEndPos = 70,
						lMaxLen = 8
					},
                    
					new stHdrOO4Ocol
					{
						siColId = 6,
						siType = 2,
						szName = "Default",
						lPrec = 5,
						lBegPos = 72,
						lEndPos = 80,
						lMaxLen = 8
					},
                    

				};

			List<stHdrOO4Oindex> PROSTS_idx_local = new List<stHdrOO4Oindex>();
			// lKeyLen 9 is Code's lMaxLen 7 plus 2.
			PROSTS_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROSTS",
				siIdxId = 1,
				szName = "PROSTS_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 9,
				siColIdxId = new short[] { 1 }
			});

			PROSTS_idx = PROSTS_idx_local;




			// lRecSize 82 is Default's lEndPos 80 plus 2. siNumCol 6 and siNumIdx 1 repeat the
			// list counts, and siPrimaryIdx 0 points at the only index.
			PROSTS_tab = new stHdrOO4Otbl
			{
				szTableName = "PROSTS",
				siNumCol = 6,
				lRecSize = 82,
				lBufSize = 106,
				pColumn = PROSTS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PROSTS_idx
			};
		}
	}
}
