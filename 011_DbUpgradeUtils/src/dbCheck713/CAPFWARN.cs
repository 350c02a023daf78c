/*
 * Holds the CAPFWARN table definition: nine columns, three indexes and a header tying them
 * together, all set in the constructor and read back through GetTableDefn. Index entries name
 * their key columns by siColId, and the header names its primary index by its position in the
 * index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CAPFWARN
    {
        public List<stHdrOO4Ocol> CAPFWARN_col { get; set; }
        public List<stHdrOO4Oindex> CAPFWARN_idx { get; set; }
        public stHdrOO4Otbl CAPFWARN_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPFWARN_tab;
        }
		
		public CAPFWARN()
		{
			CAPFWARN_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId= 1 ,szName= "CApFWarn",siType= 2,lPrec= 10L,lBegPos= 0L,lEndPos= 8L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 2 ,szName= "CApReq",siType= 2,lPrec= 10L,lBegPos= 10L,lEndPos= 18L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 3 ,szName= "Type",siType= 2,lPrec= 5L,lBegPos= 20L,lEndPos= 28L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 4 ,szName= "Id",siType= 2,lPrec= 10L,lBegPos= 30L,lEndPos= 38L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 5 ,szName= "Treatment",siType= 2,lPrec= 5L,lBegPos= 40L,lEndPos= 48L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 6 ,szName= "WarnId",siType= 2,lPrec= 5L,lBegPos= 50L,lEndPos= 58L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 7 ,szName= "WarnMessage",siType= 1,lPrec= 255L,lBegPos= 60L,lEndPos= 316L,lMaxLen= 256L },
				new stHdrOO4Ocol { siColId= 8 ,szName= "CreateAudit",siType= 2,lPrec= 10L,lBegPos= 318L,lEndPos= 326L,lMaxLen= 8L },
				new stHdrOO4Ocol { siColId= 9 ,szName= "State",siType= 2,lPrec= 5L,lBegPos= 328L,lEndPos= 336L,lMaxLen= 8L }
			};
			// The primary index is the second entry, so the header's siPrimaryIdx is its
			// zero-based position 1, not its siIdxId of 2.
			CAPFWARN_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {
					// Each key column adds its lMaxLen plus 2 to lKeyLen. CApReq gives 10, and
					// TYPEID's three columns give 3×10=30.
					szTableName= "CAPFWARN",
					siIdxId= 1,
					szName= "CAPFWARN_CAPREQ",
					siPrimary= 0,
					siUnique= 0,
					siFldsInKey= 1,
					lKeyLen= 10L,
					siColIdxId= new short[]{2}
				},
				new stHdrOO4Oindex {
					szTableName= "CAPFWARN",
					siIdxId= 2,
					szName= "CAPFWARN_PRIMARY",
					siPrimary= 1,
					siUnique= 1,
					siFldsInKey= 1,
					lKeyLen= 10L,
					siColIdxId= new short[]{1}
				},
				new stHdrOO4Oindex {
					szTableName= "CAPFWARN",
					siIdxId= 3,
					szName= "CAPFWARN_TYPEID",
					siPrimary= 0,
					siUnique= 0,
					siFldsInKey= 3,
					lKeyLen= 30L,
					siColIdxId= new short[]{3,4,5}
				}
			};
			CAPFWARN_tab = new stHdrOO4Otbl
			{
				szTableName= "CAPFWARN",
				siNumCol= 9,
				lRecSize= 338L,
				lBufSize= 378L,
				pColumn= CAPFWARN_col,
				siNumIdx= 3,
				siPrimaryIdx= 1,
				pIndex= CAPFWARN_idx
			};
		}
	}
}
