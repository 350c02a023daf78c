/*
 * Holds the layout of the SWIPE table: seventeen columns of siType 2, a single primary index on
 * Id, and a table header built from both lists that GetTableDefn returns. Column n begins at (n −
 * 1) × 10 and spans eight bytes. DisciplineEnd, the 17th column, therefore runs from 160 to 168,
 * and lRecSize is 168 + 2 = 170.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//SWIPE relationships..
	public class SWIPE
	{
		public List<stHdrOO4Ocol> SWIPE_col { get; set; }
		public List<stHdrOO4Oindex> SWIPE_idx { get; set; }
		public stHdrOO4Otbl SWIPE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SWIPE_tab;
		}
		public SWIPE()
		{
			// Id carries lPrec 10 and the rest carry lPrec 5, yet every column here has lMaxLen 8.
			// For this siType, lMaxLen does not follow lPrec.
			SWIPE_col = new List<stHdrOO4Ocol>
            {
			    new stHdrOO4Ocol(){siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=2, szName="NoOfTracks", siType=2, lPrec=5, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=3, szName="UserIDTrack", siType=2, lPrec=5, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=4, szName="UserIDStart", siType=2, lPrec=5, lBegPos=30L, lEndPos=38L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=5, szName="UserIDEnd", siType=2, lPrec=5, lBegPos=40L, lEndPos=48L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=6, szName="PasswordTrack", siType=2, lPrec=5, lBegPos=50L, lEndPos=58L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=7, szName="PasswordStart", siType=2, lPrec=5, lBegPos=60L, lEndPos=68L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=8, szName="PasswordEnd", siType=2, lPrec=5, lBegPos=70L, lEndPos=78L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=9, szName="EffectiveDateTrack", siType=2, lPrec=5, lBegPos=80L, lEndPos=88L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=10, szName="EffectiveDateStart", siType=2, lPrec=5, lBegPos=90L, lEndPos=98L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=11, szName="EffectiveDateEnd", siType=2, lPrec=5, lBegPos=100L, lEndPos=108L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=12, szName="ExpiryDateTrack", siType=2, lPrec=5, lBegPos=110L, lEndPos=118L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=13, szName="ExpiryDateStart", siType=2, lPrec=5, lBegPos=120L, lEndPos=128L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=14, szName="ExpiryDateEnd", siType=2, lPrec=5, lBegPos=130L, lEndPos=138L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=15, szName="DisciplineTrack", siType=2, lPrec=5, lBegPos=140L, lEndPos=148L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=16, szName="DisciplineStart", siType=2, lPrec=5, lBegPos=150L, lEndPos=158L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=17, szName="DisciplineEnd", siType=2, lPrec=5, lBegPos=160L, lEndPos=168L, lMaxLen=8L} 
			};
			// The one index keys on column 1 (Id), with lKeyLen 8 + 2 = 10. Adding an index here
			// also means raising siNumIdx in the header, because that count is a literal.
			SWIPE_idx = new List<stHdrOO4Oindex>
			{
			    new stHdrOO4Oindex { szTableName = "SWIPE", siIdxId = 1, szName = "SWIPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}}
			};
			// siNumCol restates the 17 entries in SWIPE_col and is not computed from the list, so
			// adding a column means editing both. lBufSize 266 is a literal set apart from
			// lRecSize 170.
			SWIPE_tab = new stHdrOO4Otbl { szTableName = "SWIPE", siNumCol = 17 , lRecSize = 170L, lBufSize = 266L, pColumn = SWIPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SWIPE_idx};
		}
	}
}
