/*
 * Describes the PROVINCE table: three siType 96 columns (Province, Description, Country) in a flat
 * record, a primary index on Province, and a header holding the same lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class PROVINCE
	{
		public List<stHdrOO4Ocol> PROVINCE_col { get; set; }
		public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }
		public stHdrOO4Otbl PROVINCE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROVINCE_tab;
		}
		public PROVINCE()
		{
			PROVINCE_col = new List<stHdrOO4Ocol>()
				{
					new stHdrOO4Ocol
					{
						// Each width is lPrec plus 1; for example, Description with lPrec 30 gets
						// lMaxLen 31, spanning 9 to 40, and the next column begins at 42.
						siColId = 1,
						siType = 96,
						szName = "Province",
						lPrec = 6,
						lBegPos = 0,
						lEndPos = 7,
						lMaxLen = 7
					},
                    
    				new stHdrOO4Ocol
					{ 
						siColId = 2,
						siType = 96, 
						szName = "Description",
                        lPrec = 30,
						lBegPos = 9,
						lEndPos = 40,
						lMaxLen = 31
					},
					new stHdrOO4Ocol
					{
						siColId = 3,
						siType = 96,
						szName = "Country",
						lPrec = 30,
						lBegPos = 42,
						lEndPos = 73,
						lMaxLen = 31
					},
                    

				};

			List<stHdrOO4Oindex> PROVINCE_idx_local = new List<stHdrOO4Oindex>();
			PROVINCE_idx_local.Add(new stHdrOO4Oindex
			{
				szTableName = "PROVINCE",
				siIdxId = 1,
				szName = "PROVINCE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 9,
				siColIdxId = new short[] { 1 }
			});

			PROVINCE_idx = PROVINCE_idx_local;




			// lRecSize 75 is Country's lEndPos 73 plus 2, and the primary index's lKeyLen 9 is
			// Province's lMaxLen 7 plus 2.
			PROVINCE_tab = new stHdrOO4Otbl
			{
				szTableName = "PROVINCE",
				siNumCol = 3,
				lRecSize = 75,
				lBufSize = 82,
				pColumn = PROVINCE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PROVINCE_idx
			};
		}
	}
}
