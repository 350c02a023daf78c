/*
 * Records the CAPREQIT table shape as fixed values: six eight-wide columns, three indexes and a
 * header that references both lists. Callers reach the header through GetTableDefn, which returns
 * whatever CAPREQIT_tab holds at that moment, so reassigning that public property changes what it
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CAPREQIT
    {
        public List<stHdrOO4Ocol> CAPREQIT_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQIT_idx { get; set; }
        public stHdrOO4Otbl CAPREQIT_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQIT_tab;
        }
		public CAPREQIT()
		{
			// Because every column is eight wide, starts step by 10 (0, 10, ... 50), and the last
			// end of 58 plus 2 gives lRecSize 60.
			CAPREQIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId= 1 ,szName= "CApReqIt",siType= 2,lPrec= 10L,lBegPos= 0L,lEndPos= 8L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 2 ,szName= "CApReq",siType= 2,lPrec= 10L,lBegPos= 10L,lEndPos= 18L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 3 ,szName= "Type",siType= 2,lPrec= 5L,lBegPos= 20L,lEndPos= 28L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 4 ,szName= "Id",siType= 2,lPrec= 10L,lBegPos= 30L,lEndPos= 38L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 5 ,szName= "Status",siType= 2,lPrec= 5L,lBegPos= 40L,lEndPos= 48L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 6 ,szName= "UpdateAudit",siType= 2,lPrec= 10L,lBegPos= 50L,lEndPos= 58L,lMaxLen= 8L }
			};
			// TYPEID keys on Type then Id, two columns at 8+2 each, for an lKeyLen of 20. The
			// siColIdxId values are siColId numbers, not list positions.
			CAPREQIT_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {
					szTableName= "CAPREQIT",
					siIdxId= 1,
					szName= "CAPREQIT_CAPREQ",
					siPrimary= 0,
					siUnique= 0,
					siFldsInKey= 1,
					lKeyLen= 10L,
					siColIdxId= new short[]{2}
				},
				new stHdrOO4Oindex {
					szTableName= "CAPREQIT",
					siIdxId= 2,
					szName= "CAPREQIT_PRIMARY",
					siPrimary= 1,
					siUnique= 1,
					siFldsInKey= 1,
					lKeyLen= 10L,
					siColIdxId= new short[]{1}
				},
				new stHdrOO4Oindex {
					szTableName= "CAPREQIT",
					siIdxId= 3,
					szName= "CAPREQIT_TYPEID",
					siPrimary= 0,
					siUnique= 0,
					siFldsInKey= 2,
					lKeyLen= 20L,
					siColIdxId= new short[]{3,4}
				}
			};
			// siPrimaryIdx 1 points at the second index entry, CAPREQIT_PRIMARY.
			CAPREQIT_tab = new stHdrOO4Otbl
			{
				szTableName= "CAPREQIT",
				siNumCol= 6,
				lRecSize= 60L,
				lBufSize= 90L,
				pColumn= CAPREQIT_col,
				siNumIdx= 3,
				siPrimaryIdx= 1,
				pIndex= CAPREQIT_idx
			};
		}
	}
}
