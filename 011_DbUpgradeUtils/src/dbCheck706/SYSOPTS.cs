/*
 * Describes the SYSOPTS table: four columns keyed only by Name through a single unique primary
 * index, plus the header built from both lists. The two 1001-byte text columns push lRecSize to
 * 2272 + 2 = 2274.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//SYSOPTS relationships..
	public class SYSOPTS
	{
		public List<stHdrOO4Ocol> SYSOPTS_col { get; set; }
		public List<stHdrOO4Oindex> SYSOPTS_idx { get; set; }
		public stHdrOO4Otbl SYSOPTS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SYSOPTS_tab;
		}
		public SYSOPTS()
		{
			SYSOPTS_col = new List<stHdrOO4Ocol>
            {
			    new stHdrOO4Ocol(){siColId=1, szName="Name", siType=1, lPrec=255, lBegPos=0L, lEndPos=256L, lMaxLen=256L}, 
			    new stHdrOO4Ocol(){siColId=2, szName="Value", siType=1, lPrec=1000, lBegPos=258L, lEndPos=1259L, lMaxLen=1001L}, 
			    new stHdrOO4Ocol(){siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=1261L, lEndPos=1269L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=4, szName="Description", siType=1, lPrec=1000, lBegPos=1271L, lEndPos=2272L, lMaxLen=1001L} 
			};
			// lKeyLen 258 is Name's lMaxLen 256 plus 2.
			SYSOPTS_idx = new List<stHdrOO4Oindex>
			{
			    new stHdrOO4Oindex { szTableName = "SYSOPTS", siIdxId = 1, szName = "SYSOPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258L, siColIdxId = new short[]{1}}
			};
			// lBufSize 2278 is a literal four bytes above lRecSize and is not computed from it.
			SYSOPTS_tab = new stHdrOO4Otbl { szTableName = "SYSOPTS", siNumCol = 4 , lRecSize = 2274L, lBufSize = 2278L, pColumn = SYSOPTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SYSOPTS_idx};
		}
	}
}
