/*
 * Describes the SYSBLOB table: Id, Type, Name and a CONTENT column of siType 113. It has a primary
 * index, a two-column index on Type and Name, and a third entry that lists no key columns.
 * lRecSize is the last lEndPos plus 2, here 762 + 2 = 764.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//SYSBLOB relationships..
	public class SYSBLOB
	{
		public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }
		public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }
		public stHdrOO4Otbl SYSBLOB_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SYSBLOB_tab;
		}
		public SYSBLOB()
		{
			SYSBLOB_col = new List<stHdrOO4Ocol>
            {
			    new stHdrOO4Ocol(){siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=3, szName="Name", siType=1, lPrec=255, lBegPos=20L, lEndPos=276L, lMaxLen=256L}, 
			    new stHdrOO4Ocol(){siColId=4, szName="CONTENT", siType=113, lPrec=1, lBegPos=278L, lEndPos=762L, lMaxLen=484L} 
			};
			// SYSBLOB_TYPENAMEKEY adds (8 + 2) for Type and (256 + 2) for Name, which gives
			// lKeyLen 268.
			SYSBLOB_idx = new List<stHdrOO4Oindex>
			{
			    new stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}}, 
			    new stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 268L, siColIdxId = new short[]{2, 3}}, 
			    new stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 3, szName = "SYS_IL0000035183C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0L, siColIdxId = new short[]{}}
			};
			// siNumIdx 3 counts all three entries, including the one with no key columns.
			// siPrimaryIdx 0 points at SYSBLOB_PRIMARY, the first entry in the list.
			SYSBLOB_tab = new stHdrOO4Otbl { szTableName = "SYSBLOB", siNumCol = 4 , lRecSize = 764L, lBufSize = 774L, pColumn = SYSBLOB_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = SYSBLOB_idx};
		}
	}
}
