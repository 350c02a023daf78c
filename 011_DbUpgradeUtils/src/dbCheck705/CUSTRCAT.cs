/*
 * Defines the CUSTRCAT table in memory. The constructor builds four column entries and one index
 * entry, then wraps both lists in a stHdrOO4Otbl record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CUSTRCAT
	{
        public List<stHdrOO4Ocol> CUSTRCAT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public stHdrOO4Otbl CUSTRCAT_tab { get; set; }

        /// <summary>
        /// Returns the table record set by the constructor; its pColumn and pIndex carry the two
        /// lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRCAT_tab;
        }

        public CUSTRCAT()
        {
            CUSTRCAT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The siType 1 column has lMaxLen one more than lPrec. Description has lPrec
                    // 30, so lMaxLen 31, and it ends at 10 + 31 = 41. Order then starts two
                    // positions on, at 43.
                    siColId = 1,
                    szName = "CustRCat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                
            };

			// A single primary, unique index over siColId 1, CustRCat, with one field and lKeyLen
			// 10.
			CUSTRCAT_idx = new List<stHdrOO4Oindex>()
				{
					new stHdrOO4Oindex()
					{
						szTableName = "CUSTRCAT",
						siIdxId = 1,
						szName = "CUSTRCAT_PRIMARY",
						siPrimary = 1,
						siUnique = 1,
						siFldsInKey = 1,
						lKeyLen = 10,
						siColIdxId = new short[]
						{
							1
						}
					},
				};

			// siNumCol 4 and siNumIdx 1 match the sizes of the lists above, and lRecSize 63 is
			// Inactive's lEndPos, 61, plus 2. This record has to come after the lists it takes, or
			// pColumn and pIndex would receive null.
			CUSTRCAT_tab = new stHdrOO4Otbl()
			{
				szTableName = "CUSTRCAT",
				siNumCol = 4,
				lRecSize = 63,
				lBufSize = 74,
				pColumn = CUSTRCAT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CUSTRCAT_idx
			};
		}
    }
}
