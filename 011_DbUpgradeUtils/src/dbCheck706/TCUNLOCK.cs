/*
 * Describes the TCUNLOCK table: six eight-byte columns, with Expires of siType 12. It has a
 * primary index on TCUnlock and a non-unique index over User, Patient and Expires. Offsets step by
 * ten, so the last column ends at 58 and lRecSize is 60.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//TCUNLOCK relationships..
	public class TCUNLOCK
	{
		public List<stHdrOO4Ocol> TCUNLOCK_col { get; set; }
		public List<stHdrOO4Oindex> TCUNLOCK_idx { get; set; }
		public stHdrOO4Otbl TCUNLOCK_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return TCUNLOCK_tab;
		}
		public TCUNLOCK()
		{
			TCUNLOCK_col = new List<stHdrOO4Ocol>
            {
			    new stHdrOO4Ocol(){siColId=1, szName="TCUnlock", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=2, szName="User", siType=2, lPrec=10, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=4, szName="Expires", siType=12, lPrec=1, lBegPos=30L, lEndPos=38L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=5, szName="AppUser", siType=2, lPrec=10, lBegPos=40L, lEndPos=48L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=50L, lEndPos=58L, lMaxLen=8L} 
			};
			// TCUNLOCK_USERPATIENTKEY has lKeyLen 3 × (8 + 2) = 30. Its siColIdxId lists the
			// siColId values 2, 3 and 4.
			TCUNLOCK_idx = new List<stHdrOO4Oindex>
			{
			    new stHdrOO4Oindex { szTableName = "TCUNLOCK", siIdxId = 1, szName = "TCUNLOCK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}}, 
			    new stHdrOO4Oindex { szTableName = "TCUNLOCK", siIdxId = 2, szName = "TCUNLOCK_USERPATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[]{2, 3, 4}}
			};
			// siPrimaryIdx 0 is TCUNLOCK_PRIMARY's zero-based place in the list. lBufSize 90 is a
			// separate literal, 30 above lRecSize.
			TCUNLOCK_tab = new stHdrOO4Otbl { szTableName = "TCUNLOCK", siNumCol = 6 , lRecSize = 60L, lBufSize = 90L, pColumn = TCUNLOCK_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TCUNLOCK_idx};
		}
	}
}
