/*
 * Supplies the CAREASON table definition: five columns, one primary index on CAReason and a header
 * that points at both. All three are built in the constructor, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CAREASON
    {
        public List<stHdrOO4Ocol> CAREASON_col { get; set; }
        public List<stHdrOO4Oindex> CAREASON_idx { get; set; }
        public stHdrOO4Otbl CAREASON_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREASON_tab;
        }
		public CAREASON()
		{
			// Description takes an lMaxLen of 201, its lPrec of 200 plus 1, and spans 9 to 210.
			// Type therefore starts at 212, and the last end of 239 plus 2 gives lRecSize 241.
			CAREASON_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId= 1 ,szName= "CAReason",siType= 96,lPrec= 6L,lBegPos= 0L,lEndPos= 7L,lMaxLen= 7L },
				new stHdrOO4Ocol { siColId= 2 ,szName= "Description",siType= 1,lPrec= 200L,lBegPos= 9L,lEndPos= 210L,lMaxLen= 201L },
				new stHdrOO4Ocol { siColId= 3 ,szName= "Type",siType= 2,lPrec= 5L,lBegPos= 212L,lEndPos= 220L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 4 ,szName= "GroupCode",siType= 96,lPrec= 6L,lBegPos= 222L,lEndPos= 229L,lMaxLen= 7L },
				new stHdrOO4Ocol { siColId= 5 ,szName= "Inactive",siType= 2,lPrec= 5L,lBegPos= 231L,lEndPos= 239L,lMaxLen= 8L }
			};
			CAREASON_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {
					// lKeyLen 9 is CAReason's lMaxLen of 7 plus 2.
					szTableName= "CAREASON",
					siIdxId= 1,
					szName= "CAREASON_PRIMARY",
					siPrimary= 1,
					siUnique= 1,
					siFldsInKey= 1,
					lKeyLen= 9L,
					siColIdxId= new short[]{1}
				}
			};
			CAREASON_tab = new stHdrOO4Otbl
			{
				szTableName= "CAREASON",
				siNumCol= 5,
				lRecSize= 241L,
				lBufSize= 250L,
				pColumn= CAREASON_col,
				siNumIdx= 1,
				siPrimaryIdx= 0,
				pIndex= CAREASON_idx
			};
		}
	}
}
