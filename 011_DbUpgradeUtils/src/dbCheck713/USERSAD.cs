/*
 * Builds an in-memory definition of the USERSAD table: five column descriptors, three index
 * descriptors and a table header that holds both lists. The constructor fills everything, so
 * GetTableDefn returns a complete header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	public class USERSAD
	{
		public List<stHdrOO4Ocol> USERSAD_col { get;set; }

		public List<stHdrOO4Oindex> USERSAD_idx { get;set; }

		public stHdrOO4Otbl USERSAD_tab { get;set; }

		public stHdrOO4Otbl GetTableDefn() { return USERSAD_tab; }

		public USERSAD()
		{

			// Each column starts two bytes after the previous one ends, e.g. User ends at 8 and
			// ADPre2KLogon starts at 10; the last ends at 532, matching the 534 record size.
			USERSAD_col = new List<stHdrOO4Ocol>
			{
				 new stHdrOO4Ocol{siColId=1,szName="User",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
				 new stHdrOO4Ocol{siColId=2,szName="ADPre2KLogon",siType=1,lPrec=128L,lBegPos=10L,lEndPos=139L,lMaxLen=129L},
				 new stHdrOO4Ocol{siColId=3,szName="ADPre2KDomain",siType=1,lPrec=128L,lBegPos=141L,lEndPos=270L,lMaxLen=129L},
				 new stHdrOO4Ocol{siColId=4,szName="ADLogon",siType=1,lPrec=128L,lBegPos=272L,lEndPos=401L,lMaxLen=129L},
				 new stHdrOO4Ocol{siColId=5,szName="ADDomain",siType=1,lPrec=128L,lBegPos=403L,lEndPos=532L,lMaxLen=129L},
			};

			var tmpidx = new List<stHdrOO4Oindex>();
			tmpidx.Add(new stHdrOO4Oindex { szTableName="USERSAD",siIdxId=1,szName="USERSAD_ADLOGON",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=131L,
				siColIdxId = new short[] {4}});
			tmpidx.Add(new stHdrOO4Oindex { szTableName="USERSAD",siIdxId=2,szName="USERSAD_ADPRE2KLOGON",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=131L,
				siColIdxId = new short[] {2}});
			// Key length adds each column's width plus two: 10 + 131 + 131 = 272.
			tmpidx.Add(new stHdrOO4Oindex { szTableName="USERSAD",siIdxId=3,szName="USERSAD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=3,lKeyLen=272L,
				siColIdxId = new short[] { 1, 2, 3 } });

			USERSAD_idx = tmpidx;

			// siPrimaryIdx 2 matches the zero-based list position of USERSAD_PRIMARY.
			USERSAD_tab = new stHdrOO4Otbl { szTableName = "USERSAD",siNumCol = 5,lRecSize = 534L,lBufSize = 538L,pColumn = USERSAD_col, siNumIdx=3, siPrimaryIdx=2, pIndex= USERSAD_idx };

		}
	}
}
