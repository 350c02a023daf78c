/*
 * Defines the CAPREQ table layout in memory. The constructor fills ten column entries and a single
 * primary index, then wraps them in a table header that GetTableDefn returns. Every figure is a
 * literal set in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CAPREQ
    {
        public List<stHdrOO4Ocol> CAPREQ_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQ_idx { get; set; }
        public stHdrOO4Otbl CAPREQ_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQ_tab;
        }
		public CAPREQ()
		{
			// Each start is two past the previous end. Producer, at 11 wide, shifts EntryAudit to
			// 41+2=43, and UpdateAudit's end of 101 plus 2 yields lRecSize 103.
			CAPREQ_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId= 1 ,szName= "CApReq",siType= 2,lPrec= 10L,lBegPos= 0L,lEndPos= 8L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 2 ,szName= "ReqType",siType= 2,lPrec= 5L,lBegPos= 10L,lEndPos= 18L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 3 ,szName= "User",siType= 2,lPrec= 10L,lBegPos= 20L,lEndPos= 28L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 4 ,szName= "Producer",siType= 96,lPrec= 10L,lBegPos= 30L,lEndPos= 41L,lMaxLen= 11L },
				new stHdrOO4Ocol { siColId= 5 ,szName= "EntryAudit",siType= 2,lPrec= 10L,lBegPos= 43L,lEndPos= 51L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 6 ,szName= "Patient",siType= 2,lPrec= 10L,lBegPos= 53L,lEndPos= 61L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 7 ,szName= "Clinic",siType= 2,lPrec= 10L,lBegPos= 63L,lEndPos= 71L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 8 ,szName= "Chair",siType= 2,lPrec= 10L,lBegPos= 73L,lEndPos= 81L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 9 ,szName= "State",siType= 2,lPrec= 5L,lBegPos= 83L,lEndPos= 91L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 10 ,szName= "UpdateAudit",siType= 2,lPrec= 10L,lBegPos= 93L,lEndPos= 101L,lMaxLen= 8L }
			};
			// This is a one-column primary key on CApReq. Its lKeyLen of 10 is the column's
			// lMaxLen of 8 plus 2.
			CAPREQ_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {
					szTableName= "CAPREQ",
					siIdxId= 1,
					szName= "CAPREQ_PRIMARY",
					siPrimary= 1,
					siUnique= 1,
					siFldsInKey= 1,
					lKeyLen= 10L,
					siColIdxId= new short[]{1}
				}
			};
			// siNumCol and siNumIdx repeat the list counts, 10 and 1, so they must change together
			// with the lists.
			CAPREQ_tab = new stHdrOO4Otbl
			{
				szTableName= "CAPREQ",
				siNumCol= 10,
				lRecSize= 103L,
				lBufSize= 154L,
				pColumn= CAPREQ_col,
				siNumIdx= 1,
				siPrimaryIdx= 0,
				pIndex= CAPREQ_idx
			};
		}
	}
}
