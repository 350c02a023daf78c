/*
 * Holds the BOOK table definition, built in the constructor and returned by GetTableDefn. There
 * are twenty columns laid out back to back with two-byte gaps. There are two indexes: a non-unique
 * lookup on Name and the unique primary key on Book. The header records which list entry is the
 * primary index.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class BOOK
	{
		public List<stHdrOO4Ocol> BOOK_col { get; set; }
		public List<stHdrOO4Oindex> BOOK_idx { get; set; }
		public stHdrOO4Otbl BOOK_tab { get; set; }

		/// <summary>
		/// The returned header shares the column and index lists with BOOK_col and BOOK_idx.
		/// Reassigning those properties later leaves pColumn and pIndex pointing at the old lists.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return (BOOK_tab);
		}

		public BOOK()
		{
			// Name, with lPrec 63, takes 64 bytes (76 - 10 - 2). Every type 2 column here takes 8
			// bytes, whether its lPrec is 5 or 10.
			BOOK_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1,szName="Book",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol{siColId=2,szName="Name",siType=96,lPrec=63,lBegPos=10,lEndPos=74,lMaxLen=64},
				new stHdrOO4Ocol{siColId=3,szName="Tab1Name",siType=96,lPrec=15,lBegPos=76,lEndPos=92,lMaxLen=16},
				new stHdrOO4Ocol{siColId=4,szName="Tab1Days",siType=2,lPrec=10,lBegPos=94,lEndPos=102,lMaxLen=8},
				new stHdrOO4Ocol{siColId=5,szName="Tab2Name",siType=96,lPrec=15,lBegPos=104,lEndPos=120,lMaxLen=16},
				new stHdrOO4Ocol{siColId=6,szName="Tab2Days",siType=2,lPrec=10,lBegPos=122,lEndPos=130,lMaxLen=8},
				new stHdrOO4Ocol{siColId=7,szName="Tab3Name",siType=96,lPrec=15,lBegPos=132,lEndPos=148,lMaxLen=16},
				new stHdrOO4Ocol{siColId=8,szName="Tab3Days",siType=2,lPrec=10,lBegPos=150,lEndPos=158,lMaxLen=8},
				new stHdrOO4Ocol{siColId=9,szName="Tab4Name",siType=96,lPrec=15,lBegPos=160,lEndPos=176,lMaxLen=16},
				new stHdrOO4Ocol{siColId=10,szName="Tab4Days",siType=2,lPrec=10,lBegPos=178,lEndPos=186,lMaxLen=8},
				new stHdrOO4Ocol{siColId=11,szName="Flag",siType=2,lPrec=10,lBegPos=188,lEndPos=196,lMaxLen=8},
				new stHdrOO4Ocol{siColId=12,szName="HasReserves",siType=2,lPrec=5,lBegPos=198,lEndPos=206,lMaxLen=8},
				new stHdrOO4Ocol{siColId=13,szName="DisplayReserves",siType=2,lPrec=5,lBegPos=208,lEndPos=216,lMaxLen=8},
				new stHdrOO4Ocol{siColId=14,szName="ColsPerPage",siType=2,lPrec=5,lBegPos=218,lEndPos=226,lMaxLen=8},
				new stHdrOO4Ocol{siColId=15,szName="SortChair",siType=2,lPrec=5,lBegPos=228,lEndPos=236,lMaxLen=8},
				new stHdrOO4Ocol{siColId=16,szName="ReservesByProvider",siType=2,lPrec=5,lBegPos=238,lEndPos=246,lMaxLen=8},
				new stHdrOO4Ocol{siColId=17,szName="ShowAllProviders",siType=2,lPrec=5,lBegPos=248,lEndPos=256,lMaxLen=8},
				new stHdrOO4Ocol{siColId=18,szName="DynamicCol",siType=2,lPrec=5,lBegPos=258,lEndPos=266,lMaxLen=8},
				new stHdrOO4Ocol{siColId=19,szName="ReserveClinic",siType=2,lPrec=10,lBegPos=268,lEndPos=276,lMaxLen=8},
				new stHdrOO4Ocol{siColId=20,szName="ShowSecondaryAppts",siType=2,lPrec=5,lBegPos=278,lEndPos=286,lMaxLen=8},
			};
			// BOOK_NAME has siPrimary 0 and siUnique 0, so duplicate names are allowed. Its key
			// length is Name's 64 + 2 = 66, while BOOK_PRIMARY's is 8 + 2 = 10.
			BOOK_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{szTableName=@"BOOK",siIdxId=1,szName=@"BOOK_NAME",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=66,siColIdxId=new short[]{2}},
				new stHdrOO4Oindex{szTableName=@"BOOK",siIdxId=2,szName=@"BOOK_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
			};
			// siPrimaryIdx 1 is the zero-based position of BOOK_PRIMARY in pIndex, not its siIdxId
			// of 2, so reordering BOOK_idx means updating this value. lRecSize 288 is 286 + 2.
			BOOK_tab = new stHdrOO4Otbl { szTableName = "BOOK", siNumCol = 20, lRecSize = 288, lBufSize = 370, pColumn = BOOK_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = BOOK_idx };
		}
	}
}
