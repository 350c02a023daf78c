/*
 * Describes the fixed layout of the CANCEL table as data. The constructor builds seven column
 * entries, one primary index and a table header that points at both lists, and GetTableDefn hands
 * back that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CANCEL
    {
        public List<stHdrOO4Ocol> CANCEL_col { get; set; }
        public List<stHdrOO4Oindex> CANCEL_idx { get; set; }
        public stHdrOO4Otbl CANCEL_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CANCEL_tab;
        }
		
		public CANCEL()
		{
			CANCEL_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId= 1 ,szName= "Cancel",siType= 96,lPrec= 6L,lBegPos= 0L,lEndPos= 7L,lMaxLen= 7L },
				new stHdrOO4Ocol { siColId= 2 ,szName= "Description",siType= 96,lPrec= 30L,lBegPos= 9L,lEndPos= 40L,lMaxLen= 31L },
				new stHdrOO4Ocol { siColId= 3 ,szName= "Excused",siType= 2,lPrec= 5L,lBegPos= 42L,lEndPos= 50L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 4 ,szName= "Type",siType= 2,lPrec= 5L,lBegPos= 52L,lEndPos= 60L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 5 ,szName= "Default",siType= 2,lPrec= 5L,lBegPos= 62L,lEndPos= 70L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 6 ,szName= "ChargeCode",siType= 96,lPrec= 6L,lBegPos= 72L,lEndPos= 79L,lMaxLen= 7L },
				new stHdrOO4Ocol { siColId= 7 ,szName= "Inactive",siType= 2,lPrec= 5L,lBegPos= 81L,lEndPos= 89L,lMaxLen= 8L }
			};
			CANCEL_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {
					szTableName= "CANCEL",
					siIdxId= 1,
					szName= "CANCEL_PRIMARY",
					siPrimary= 1,
					siUnique= 1,
					siFldsInKey= 1,
					lKeyLen= 9L,
					siColIdxId= new short[]{1}
				}
			};
			// The header is built last because pColumn and pIndex take the lists created above.
			CANCEL_tab = new stHdrOO4Otbl
			{
				szTableName= "CANCEL",
				siNumCol= 7,
				lRecSize= 91L,
				lBufSize= 114L,
				pColumn= CANCEL_col,
				siNumIdx= 1,
				siPrimaryIdx= 0,
				pIndex= CANCEL_idx
			};
		}
    }
}
