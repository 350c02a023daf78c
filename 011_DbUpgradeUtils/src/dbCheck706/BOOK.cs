using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Expected layout of the BOOK table: twenty columns and two indexes, one of them the primary
	/// key.
	/// </summary>
	public class BOOK
	{
		public List<stHdrOO4Ocol> BOOK_col { get; set; }
		public List<stHdrOO4Oindex> BOOK_idx { get; set; }
		public stHdrOO4Otbl BOOK_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return (BOOK_tab);
		}

		public BOOK()
		{
			// Every type 2 column spans 8 bytes (BegPos to BegPos+8), whether its lPrec is 5 or
			// 10. Name, type 96 with lPrec 63, spans 64 bytes. A two-byte gap separates each
			// column from the next, so Tab1Name begins at 74+2=76.
			BOOK_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=(short)1,szName="Book",siType=(short)2,lPrec=(long)10,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)2,szName="Name",siType=(short)96,lPrec=(long)63,lBegPos=(long)10,lEndPos=(long)74,lMaxLen=(long)64},
				new stHdrOO4Ocol{siColId=(short)3,szName="Tab1Name",siType=(short)96,lPrec=(long)15,lBegPos=(long)76,lEndPos=(long)92,lMaxLen=(long)16},
				new stHdrOO4Ocol{siColId=(short)4,szName="Tab1Days",siType=(short)2,lPrec=(long)10,lBegPos=(long)94,lEndPos=(long)102,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)5,szName="Tab2Name",siType=(short)96,lPrec=(long)15,lBegPos=(long)104,lEndPos=(long)120,lMaxLen=(long)16},
				new stHdrOO4Ocol{siColId=(short)6,szName="Tab2Days",siType=(short)2,lPrec=(long)10,lBegPos=(long)122,lEndPos=(long)130,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)7,szName="Tab3Name",siType=(short)96,lPrec=(long)15,lBegPos=(long)132,lEndPos=(long)148,lMaxLen=(long)16},
				new stHdrOO4Ocol{siColId=(short)8,szName="Tab3Days",siType=(short)2,lPrec=(long)10,lBegPos=(long)150,lEndPos=(long)158,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)9,szName="Tab4Name",siType=(short)96,lPrec=(long)15,lBegPos=(long)160,lEndPos=(long)176,lMaxLen=(long)16},
				new stHdrOO4Ocol{siColId=(short)10,szName="Tab4Days",siType=(short)2,lPrec=(long)10,lBegPos=(long)178,lEndPos=(long)186,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)11,szName="Flag",siType=(short)2,lPrec=(long)10,lBegPos=(long)188,lEndPos=(long)196,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)12,szName="HasReserves",siType=(short)2,lPrec=(long)5,lBegPos=(long)198,lEndPos=(long)206,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)13,szName="DisplayReserves",siType=(short)2,lPrec=(long)5,lBegPos=(long)208,lEndPos=(long)216,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)14,szName="ColsPerPage",siType=(short)2,lPrec=(long)5,lBegPos=(long)218,lEndPos=(long)226,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)15,szName="SortChair",siType=(short)2,lPrec=(long)5,lBegPos=(long)228,lEndPos=(long)236,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)16,szName="ReservesByProvider",siType=(short)2,lPrec=(long)5,lBegPos=(long)238,lEndPos=(long)246,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)17,szName="ShowAllProviders",siType=(short)2,lPrec=(long)5,lBegPos=(long)248,lEndPos=(long)256,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)18,szName="DynamicCol",siType=(short)2,lPrec=(long)5,lBegPos=(long)258,lEndPos=(long)266,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)19,szName="ReserveClinic",siType=(short)2,lPrec=(long)10,lBegPos=(long)268,lEndPos=(long)276,lMaxLen=(long)8},
				new stHdrOO4Ocol{siColId=(short)20,szName="ShowSecondaryAppts",siType=(short)2,lPrec=(long)5,lBegPos=(long)278,lEndPos=(long)286,lMaxLen=(long)8},
			};
			// The non-unique name index comes first in this list. Its key length is Name's 64
			// bytes plus two, giving 66. The primary key is Book alone: 8+2=10.
			BOOK_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BOOK",siIdxId=(short)1,szName=@"BOOK_NAME",siPrimary=(short)0,siUnique=(short)0,siFldsInKey=(short)1,lKeyLen=(long)66,siColIdxId=new short[]{2}},
				new stHdrOO4Oindex{szTableName=@"BOOK",siIdxId=(short)2,szName=@"BOOK_PRIMARY",siPrimary=(short)1,siUnique=(short)1,siFldsInKey=(short)1,lKeyLen=(long)10,siColIdxId=new short[]{1}},
			};
			// siPrimaryIdx is 1 because BOOK_PRIMARY is the second entry, at zero-based position 1
			// of BOOK_idx. Reordering the index list requires changing this value too. lRecSize is
			// 286+2=288.
			BOOK_tab = new stHdrOO4Otbl { szTableName = "BOOK", siNumCol = (short)20, lRecSize = (long)288, lBufSize = (long)370, pColumn = BOOK_col, siNumIdx = (short)2, siPrimaryIdx = (short)1, pIndex = BOOK_idx };
		}
	}
}
