/*
 * Describes the SYMBOL table: eight columns keyed by the Symbol text column, a second index entry
 * with no key columns, and the header that ties them together. CONTENT has siType 113 and a
 * 484-byte slot from 340 to 824, which gives lRecSize 824 + 2 = 826.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//SYMBOL relationships..
	public class SYMBOL
	{
		public List<stHdrOO4Ocol> SYMBOL_col { get; set; }
		public List<stHdrOO4Oindex> SYMBOL_idx { get; set; }
		public stHdrOO4Otbl SYMBOL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SYMBOL_tab;
		}
		public SYMBOL()
		{
			// For siType 96 and siType 1 alike, lMaxLen is lPrec plus one: Symbol 6 becomes 7,
			// Description 30 becomes 31, and Filename 255 becomes 256. lEndPos minus lBegPos
			// equals lMaxLen, as in 298 − 42 = 256.
			SYMBOL_col = new List<stHdrOO4Ocol>
            {
			    new stHdrOO4Ocol(){siColId=1, szName="Symbol", siType=96, lPrec=6, lBegPos=0L, lEndPos=7L, lMaxLen=7L}, 
			    new stHdrOO4Ocol(){siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9L, lEndPos=40L, lMaxLen=31L}, 
			    new stHdrOO4Ocol(){siColId=3, szName="Filename", siType=1, lPrec=255, lBegPos=42L, lEndPos=298L, lMaxLen=256L}, 
			    new stHdrOO4Ocol(){siColId=4, szName="MirrorToSide", siType=2, lPrec=5, lBegPos=300L, lEndPos=308L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=5, szName="MirrorToLower", siType=2, lPrec=5, lBegPos=310L, lEndPos=318L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=6, szName="ShowDental", siType=2, lPrec=5, lBegPos=320L, lEndPos=328L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=7, szName="ShowPerio", siType=2, lPrec=5, lBegPos=330L, lEndPos=338L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=8, szName="CONTENT", siType=113, lPrec=1, lBegPos=340L, lEndPos=824L, lMaxLen=484L} 
			};
			// SYMBOL_PRIMARY's lKeyLen 9 is Symbol's lMaxLen 7 plus 2. The second entry lists no
			// columns: siFldsInKey and lKeyLen are 0, and siColIdxId is an empty array, not null.
			SYMBOL_idx = new List<stHdrOO4Oindex>
			{
			    new stHdrOO4Oindex { szTableName = "SYMBOL", siIdxId = 1, szName = "SYMBOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9L, siColIdxId = new short[]{1}}, 
			    new stHdrOO4Oindex { szTableName = "SYMBOL", siIdxId = 2, szName = "SYS_IL0000035199C00008$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0L, siColIdxId = new short[]{}}
			};
			SYMBOL_tab = new stHdrOO4Otbl { szTableName = "SYMBOL", siNumCol = 8 , lRecSize = 826L, lBufSize = 862L, pColumn = SYMBOL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SYMBOL_idx};
		}
	}
}
