/*
 * Describes the CARADJ table, whose five columns are set in the constructor and whose only index
 * is a three-column primary key. GetTableDefn returns the assembled header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CARADJ
    {
        public List<stHdrOO4Ocol> CARADJ_col { get; set; }
        public List<stHdrOO4Oindex> CARADJ_idx { get; set; }
        public stHdrOO4Otbl CARADJ_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CARADJ_tab;
        }
		public CARADJ()
		{
			// PayeeIdCode's lMaxLen of 16 is its lPrec of 15 plus 1, and its span from 18 to 34
			// matches that length.
			CARADJ_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId= 1 ,szName= "CAReason",siType= 96,lPrec= 6L,lBegPos= 0L,lEndPos= 7L,lMaxLen= 7L },
				new stHdrOO4Ocol { siColId= 2 ,szName= "Company",siType= 96,lPrec= 6L,lBegPos= 9L,lEndPos= 16L,lMaxLen= 7L },
				new stHdrOO4Ocol { siColId= 3 ,szName= "PayeeIdCode",siType= 96,lPrec= 15L,lBegPos= 18L,lEndPos= 34L,lMaxLen= 16L },
				new stHdrOO4Ocol { siColId= 4 ,szName= "AdjType",siType= 2,lPrec= 5L,lBegPos= 36L,lEndPos= 44L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 5 ,szName= "AdjCode",siType= 96,lPrec= 6L,lBegPos= 46L,lEndPos= 53L,lMaxLen= 7L }
			};
			CARADJ_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {
					// Key length sums each key column's lMaxLen plus 2: (7+2)+(7+2)+(16+2)=36.
					szTableName= "CARADJ",
					siIdxId= 1,
					szName= "CARADJ_PRIMARY",
					siPrimary= 1,
					siUnique= 1,
					siFldsInKey= 3,
					lKeyLen= 36L,
					siColIdxId= new short[]{1,2,3}
				}
			};
			// lRecSize 55 is AdjCode's end of 53 plus 2.
			CARADJ_tab = new stHdrOO4Otbl
			{
				szTableName= "CARADJ",
				siNumCol= 5,
				lRecSize= 55L,
				lBufSize= 70L,
				pColumn= CARADJ_col,
				siNumIdx= 1,
				siPrimaryIdx= 0,
				pIndex= CARADJ_idx
			};
		}
	}
}
