using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Expected layout of the BILLING table: fifteen columns keyed on Company and Producer.
	/// </summary>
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
			// For type 96 and type 1 columns, lMaxLen is lPrec plus one. Number, for example, has
			// lPrec 15 and lMaxLen 16. Type 2 columns always take 8 bytes, whatever their lPrec.
			// Each column starts two bytes after the previous one ends, and lEndPos minus lBegPos
			// equals lMaxLen. Changing one size therefore shifts every later position.
			BILLING_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=(short)1,szName="Company",siType=(short)96,lPrec=(long)6,lBegPos=(long)0,lEndPos=(long)7,lMaxLen=(long)7},
				new stHdrOO4Ocol{siColId=(short)2,szName="Producer",siType=(short)96,lPrec=(long)10,lBegPos=(long)9,lEndPos=(long)20,lMaxLen=(long)11},
				new stHdrOO4Ocol{siColId=(short)3,szName="Number",siType=(short)96,lPrec=(long)15,lBegPos=(long)22,lEndPos=(long)38,lMaxLen=(long)16},
				new stHdrOO4Ocol{siColId=(short)4,szName="Group",siType=(short)96,lPrec=(long)15,lBegPos=(long)40,lEndPos=(long)56,lMaxLen=(long)16},
				new stHdrOO4Ocol{siColId=(short)5,szName="AssignOverride",siType=(short)2,lPrec=(long)5,lBegPos=(long)58,lEndPos=(long)66,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)6,szName="NetworkId",siType=(short)1,lPrec=(long)15,lBegPos=(long)68,lEndPos=(long)84,lMaxLen=(long)16},
				new stHdrOO4Ocol{siColId=(short)7,szName="IsApproved",siType=(short)2,lPrec=(long)5,lBegPos=(long)86,lEndPos=(long)94,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)8,szName="Qualifier",siType=(short)1,lPrec=(long)2,lBegPos=(long)96,lEndPos=(long)99,lMaxLen=(long)3},
				new stHdrOO4Ocol{siColId=(short)9,szName="GroupIdQual",siType=(short)1,lPrec=(long)2,lBegPos=(long)101,lEndPos=(long)104,lMaxLen=(long)3},
				new stHdrOO4Ocol{siColId=(short)10,szName="NetworkIdQual",siType=(short)1,lPrec=(long)2,lBegPos=(long)106,lEndPos=(long)109,lMaxLen=(long)3},
				new stHdrOO4Ocol{siColId=(short)11,szName="BillingName",siType=(short)2,lPrec=(long)5,lBegPos=(long)111,lEndPos=(long)119,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)12,szName="NameQual",siType=(short)2,lPrec=(long)5,lBegPos=(long)121,lEndPos=(long)129,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)13,szName="ClaimLast",siType=(short)1,lPrec=(long)40,lBegPos=(long)131,lEndPos=(long)172,lMaxLen=(long)41},
				new stHdrOO4Ocol{siColId=(short)14,szName="ClaimFirst",siType=(short)1,lPrec=(long)30,lBegPos=(long)174,lEndPos=(long)205,lMaxLen=(long)31},
				new stHdrOO4Ocol{siColId=(short)15,szName="EDIOfficeId",siType=(short)96,lPrec=(long)7,lBegPos=(long)207,lEndPos=(long)215,lMaxLen=(long)8},
			};
			// siColIdxId holds one-based siColId values, not list positions. The key length is
			// (7+2)+(11+2)=22.
			BILLING_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BILLING",siIdxId=(short)1,szName=@"BILLING_PRIMARY",siPrimary=(short)1,siUnique=(short)1,siFldsInKey=(short)2,lKeyLen=(long)22,siColIdxId=new short[]{1,2}},
			};
			// siNumCol must match the 15 entries in BILLING_col. lRecSize is 215+2=217, from
			// EDIOfficeId's end.
			BILLING_tab = new stHdrOO4Otbl { szTableName = "BILLING", siNumCol = (short)15, lRecSize = (long)217, lBufSize = (long)262, pColumn = BILLING_col, siNumIdx = (short)1, siPrimaryIdx = (short)0, pIndex = BILLING_idx };
		}
	}
}
