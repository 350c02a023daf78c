/*
 * Describes the BILLING table's record layout as fifteen column descriptors, one unique primary
 * index on Company and Producer, and a header built from both lists. The constructor fills
 * everything, so GetTableDefn returns a complete definition right after construction. The header
 * holds references to the same column and index lists the properties expose.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class BILLING
	{
		public List<stHdrOO4Ocol> BILLING_col { get; set; }
		public List<stHdrOO4Oindex> BILLING_idx { get; set; }
		public stHdrOO4Otbl BILLING_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return (BILLING_tab);
		}

		public BILLING()
		{
			// Type 2 columns always take 8 bytes, whatever lPrec says, while type 96 and type 1
			// columns take lPrec + 1. For example, NetworkId has lPrec 15 and spans 68..84 (16
			// bytes), so the next column starts at 86.
			BILLING_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1,szName="Company",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
				new stHdrOO4Ocol{siColId=2,szName="Producer",siType=96,lPrec=10,lBegPos=9,lEndPos=20,lMaxLen=11},
				new stHdrOO4Ocol{siColId=3,szName="Number",siType=96,lPrec=15,lBegPos=22,lEndPos=38,lMaxLen=16},
				new stHdrOO4Ocol{siColId=4,szName="Group",siType=96,lPrec=15,lBegPos=40,lEndPos=56,lMaxLen=16},
				new stHdrOO4Ocol{siColId=5,szName="AssignOverride",siType=2,lPrec=5,lBegPos=58,lEndPos=66,lMaxLen=8},
				new stHdrOO4Ocol{siColId=6,szName="NetworkId",siType=1,lPrec=15,lBegPos=68,lEndPos=84,lMaxLen=16},
				new stHdrOO4Ocol{siColId=7,szName="IsApproved",siType=2,lPrec=5,lBegPos=86,lEndPos=94,lMaxLen=8},
				new stHdrOO4Ocol{siColId=8,szName="Qualifier",siType=1,lPrec=2,lBegPos=96,lEndPos=99,lMaxLen=3},
				new stHdrOO4Ocol{siColId=9,szName="GroupIdQual",siType=1,lPrec=2,lBegPos=101,lEndPos=104,lMaxLen=3},
				new stHdrOO4Ocol{siColId=10,szName="NetworkIdQual",siType=1,lPrec=2,lBegPos=106,lEndPos=109,lMaxLen=3},
				new stHdrOO4Ocol{siColId=11,szName="BillingName",siType=2,lPrec=5,lBegPos=111,lEndPos=119,lMaxLen=8},
				new stHdrOO4Ocol{siColId=12,szName="NameQual",siType=2,lPrec=5,lBegPos=121,lEndPos=129,lMaxLen=8},
				new stHdrOO4Ocol{siColId=13,szName="ClaimLast",siType=1,lPrec=40,lBegPos=131,lEndPos=172,lMaxLen=41},
				new stHdrOO4Ocol{siColId=14,szName="ClaimFirst",siType=1,lPrec=30,lBegPos=174,lEndPos=205,lMaxLen=31},
				new stHdrOO4Ocol{siColId=15,szName="EDIOfficeId",siType=96,lPrec=7,lBegPos=207,lEndPos=215,lMaxLen=8},
			};
			// lKeyLen adds lMaxLen + 2 for each key column: Company gives 7 + 2 and Producer gives
			// 11 + 2, for 22. siColIdxId holds siColId values, which are 1-based, not list
			// positions.
			BILLING_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BILLING",siIdxId=1,szName=@"BILLING_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=22,siColIdxId=new short[]{1,2}},
			};
			// The header is assigned last because it captures the list references; built earlier,
			// pColumn and pIndex would be null. siNumCol 15 and siNumIdx 1 must match the list
			// counts.
			BILLING_tab = new stHdrOO4Otbl { szTableName = "BILLING", siNumCol = 15, lRecSize = 217, lBufSize = 262, pColumn = BILLING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLING_idx };
		}
	}
}
