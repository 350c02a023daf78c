/*
 * Describes eight tables as in-memory schema records. Each class's constructor fills a column list
 * and an index list, then builds a table header that refers to both, and GetTableDefn hands that
 * header back. Column entries give byte ranges within a record: lEndPos is lBegPos plus lMaxLen,
 * and each column starts two bytes after the previous one ends. Index entries name their key
 * columns by siColId, and the header carries counts and a record size that follow from the two
 * lists. The classes share no state, and each instance builds its own lists when constructed.
 */
namespace DbUpgradeUtils.dbCheck707
{
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

/// <summary>
/// Schema for FSETTING: nine columns and one primary key made of User and Key. The constructor sets
/// all three properties, and GetTableDefn only returns FSETTING_tab.
/// </summary>
public class FSETTING 
{
	/// <summary>
	/// The public setters let a caller swap in new lists, but the header already holds the lists it
	/// was given in the constructor. Reassigning FSETTING_col or FSETTING_idx later therefore does
	/// not change what GetTableDefn returns.
	/// </summary>
	public  List<stHdrOO4Ocol> FSETTING_col { get; set; }
	public  List<stHdrOO4Oindex> FSETTING_idx { get; set; }
	public  stHdrOO4Otbl FSETTING_tab { get; set; }
	/// <summary>
	/// Builds nothing; each call on one instance returns whatever FSETTING_tab currently holds,
	/// which is the header assigned in the constructor unless a caller has replaced it.
	/// </summary>
	public stHdrOO4Otbl GetTableDefn ()
	{
		return FSETTING_tab;
	}
	public FSETTING ( )
	{
		FSETTING_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// siColId numbers the columns from 1 in list order, and index entries refer to
				// columns by this number. Offsets follow lEndPos = lBegPos + lMaxLen: Key spans 10
				// + 256 = 266, and Scope starts two bytes later at 268. For siType 1 columns,
				// lMaxLen is lPrec plus one (Value: 4000 gives 4001). siType 2 columns take 8
				// bytes whether lPrec is 10 or 5.
				siColId=1,
				szName="User",
				siType=2,
				lPrec=10,
				lBegPos=0,
				lEndPos=8,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="Key",
				siType=1,
				lPrec=255,
				lBegPos=10,
				lEndPos=266,
				lMaxLen=256 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="Scope",
				siType=2,
				lPrec=10,
				lBegPos=268,
				lEndPos=276,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=4,
				szName="SettingType",
				siType=2,
				lPrec=5,
				lBegPos=278,
				lEndPos=286,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=5,
				szName="Value",
				siType=1,
				lPrec=4000,
				lBegPos=288,
				lEndPos=4289,
				lMaxLen=4001 
			},	
			new stHdrOO4Ocol()
			{
				siColId=6,
				szName="ShortDescription",
				siType=1,
				lPrec=255,
				lBegPos=4291,
				lEndPos=4547,
				lMaxLen=256 
			},	
			new stHdrOO4Ocol()
			{
				siColId=7,
				szName="LongDescription",
				siType=1,
				lPrec=4000,
				lBegPos=4549,
				lEndPos=8550,
				lMaxLen=4001 
			},	
			new stHdrOO4Ocol()
			{
				siColId=8,
				szName="DefaultValue",
				siType=1,
				lPrec=4000,
				lBegPos=8552,
				lEndPos=12553,
				lMaxLen=4001 
			},	
			new stHdrOO4Ocol()
			{
				siColId=9,
				szName="Rules",
				siType=1,
				lPrec=255,
				lBegPos=12555,
				lEndPos=12811,
				lMaxLen=256 
			}	
		};
		// lKeyLen adds each key column's lMaxLen plus the two-byte gap: User gives 8 + 2 and Key
		// gives 256 + 2, for 268. siFldsInKey matches the length of siColIdxId.
		FSETTING_idx = new List<stHdrOO4Oindex>();
		FSETTING_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="FSETTING",
				siIdxId=1,
				szName="FSETTING_PK",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=268,
				siColIdxId=new Int16[] {1,2}
			}	
		);
		// The header is built last because its initializer reads FSETTING_col and FSETTING_idx at
		// this point; built earlier, it would capture null lists. lRecSize is the last lEndPos
		// plus two (12811 + 2 = 12813), and siNumCol and siNumIdx match the list counts.
		// siPrimaryIdx 0 is the list position of FSETTING_PK, not its siIdxId.
		FSETTING_tab = new stHdrOO4Otbl
		{
			szTableName="FSETTING",
			siNumCol=9,
			lRecSize=12813,
			lBufSize=12830,
			pColumn=FSETTING_col,
			siNumIdx=1,
			siPrimaryIdx=0,
			pIndex=FSETTING_idx 
		};
	}
}

                                                                
/// <summary>
/// Schema whose primary key skips the middle column. siColIdxId {1,3} names Id and Country, so the
/// key length is (8 + 2) + (31 + 2) = 43, even though Value sits between them in the record.
/// </summary>
public class FSITEREF 
{
	public  List<stHdrOO4Ocol> FSITEREF_col { get; set; }
	public  List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
	public  stHdrOO4Otbl FSITEREF_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn ()
	{
		return FSITEREF_tab;
	}
	public FSITEREF ( )
	{
		FSITEREF_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// Value and Country both have lPrec 30 and lMaxLen 31. Country begins at 43, two
				// bytes after Value ends at 41.
				siColId=1,
				szName="Id",
				siType=2,
				lPrec=10,
				lBegPos=0,
				lEndPos=8,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="Value",
				siType=1,
				lPrec=30,
				lBegPos=10,
				lEndPos=41,
				lMaxLen=31 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="Country",
				siType=1,
				lPrec=30,
				lBegPos=43,
				lEndPos=74,
				lMaxLen=31 
			}	
		};
		FSITEREF_idx = new List<stHdrOO4Oindex>();
		FSITEREF_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="FSITEREF",
				siIdxId=1,
				szName="FSITEREF_PK",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=43,
				siColIdxId=new Int16[] {1,3}
			}	
		);
		// lRecSize 76 is Country's lEndPos of 74 plus two, and siNumCol 3 matches the three list
		// entries.
		FSITEREF_tab = new stHdrOO4Otbl
		{
			szTableName="FSITEREF",
			siNumCol=3,
			lRecSize=76,
			lBufSize=82,
			pColumn=FSITEREF_col,
			siNumIdx=1,
			siPrimaryIdx=0,
			pIndex=FSITEREF_idx 
		};
	}
}

                                                                
/// <summary>
/// Schema keyed by the pair FormCode and FStatus, both siType 96 columns with lPrec 6 and lMaxLen
/// 7.
/// </summary>
public class FSTATUS 
{
	public  List<stHdrOO4Ocol> FSTATUS_col { get; set; }
	public  List<stHdrOO4Oindex> FSTATUS_idx { get; set; }
	public  stHdrOO4Otbl FSTATUS_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn ()
	{
		return FSTATUS_tab;
	}
	public FSTATUS ( )
	{
		FSTATUS_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// siType 96 columns follow the same lMaxLen = lPrec + 1 rule as siType 1 columns.
				// Each siType 2 column with lPrec 5 still takes the full 8 bytes, so Open runs
				// from 71 to 79.
				siColId=1,
				szName="FormCode",
				siType=96,
				lPrec=6,
				lBegPos=0,
				lEndPos=7,
				lMaxLen=7 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="FStatus",
				siType=96,
				lPrec=6,
				lBegPos=9,
				lEndPos=16,
				lMaxLen=7 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="Description",
				siType=1,
				lPrec=50,
				lBegPos=18,
				lEndPos=69,
				lMaxLen=51 
			},	
			new stHdrOO4Ocol()
			{
				siColId=4,
				szName="Open",
				siType=2,
				lPrec=5,
				lBegPos=71,
				lEndPos=79,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=5,
				szName="Optional",
				siType=2,
				lPrec=5,
				lBegPos=81,
				lEndPos=89,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=6,
				szName="Order",
				siType=2,
				lPrec=5,
				lBegPos=91,
				lEndPos=99,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=7,
				szName="Inactive",
				siType=2,
				lPrec=5,
				lBegPos=101,
				lEndPos=109,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=8,
				szName="IsDefault",
				siType=2,
				lPrec=5,
				lBegPos=111,
				lEndPos=119,
				lMaxLen=8 
			}	
		};
		// Key length 18 is (7 + 2) for FormCode plus (7 + 2) for FStatus.
		FSTATUS_idx = new List<stHdrOO4Oindex>();
		FSTATUS_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="FSTATUS",
				siIdxId=1,
				szName="FSTATUS_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=18,
				siColIdxId=new Int16[] {1,2}
			}	
		);
		// lRecSize 121 follows from IsDefault ending at 119, plus the two-byte gap.
		FSTATUS_tab = new stHdrOO4Otbl
		{
			szTableName="FSTATUS",
			siNumCol=8,
			lRecSize=121,
			lBufSize=154,
			pColumn=FSTATUS_col,
			siNumIdx=1,
			siPrimaryIdx=0,
			pIndex=FSTATUS_idx 
		};
	}
}

                                                                
/// <summary>
/// Seven-column schema with a single-column primary key on ExceptionId.
/// </summary>
public class FTACLEXCEPTION 
{
	public  List<stHdrOO4Ocol> FTACLEXCEPTION_col { get; set; }
	public  List<stHdrOO4Oindex> FTACLEXCEPTION_idx { get; set; }
	public  stHdrOO4Otbl FTACLEXCEPTION_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn ()
	{
		return FTACLEXCEPTION_tab;
	}
	public FTACLEXCEPTION ( )
	{
		FTACLEXCEPTION_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// Message is the one wide column, so every column after it is pushed past its 4001
				// bytes: CreatedBy starts at 4031 + 2 = 4033. CreatedOn is siType 12 with lPrec 1
				// and 8 bytes.
				siColId=1,
				szName="ExceptionId",
				siType=2,
				lPrec=10,
				lBegPos=0,
				lEndPos=8,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="ProfileId",
				siType=2,
				lPrec=10,
				lBegPos=10,
				lEndPos=18,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="ClinicId",
				siType=2,
				lPrec=10,
				lBegPos=20,
				lEndPos=28,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=4,
				szName="Message",
				siType=1,
				lPrec=4000,
				lBegPos=30,
				lEndPos=4031,
				lMaxLen=4001 
			},	
			new stHdrOO4Ocol()
			{
				siColId=5,
				szName="CreatedBy",
				siType=2,
				lPrec=10,
				lBegPos=4033,
				lEndPos=4041,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=6,
				szName="CreatedOn",
				siType=12,
				lPrec=1,
				lBegPos=4043,
				lEndPos=4051,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=7,
				szName="LANGCD",
				siType=96,
				lPrec=6,
				lBegPos=4053,
				lEndPos=4060,
				lMaxLen=7 
			}	
		};
		// lKeyLen 10 is ExceptionId's 8 bytes plus the two-byte gap.
		FTACLEXCEPTION_idx = new List<stHdrOO4Oindex>();
		FTACLEXCEPTION_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="FTACLEXCEPTION",
				siIdxId=1,
				szName="FTACLEXCEPTION_PK",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new Int16[] {1}
			}	
		);
		// lRecSize 4062 is LANGCD's lEndPos of 4060 plus two.
		FTACLEXCEPTION_tab = new stHdrOO4Otbl
		{
			szTableName="FTACLEXCEPTION",
			siNumCol=7,
			lRecSize=4062,
			lBufSize=4086,
			pColumn=FTACLEXCEPTION_col,
			siNumIdx=1,
			siPrimaryIdx=0,
			pIndex=FTACLEXCEPTION_idx 
		};
	}
}

                                                                
/// <summary>
/// The only schema here with two indexes. The header keeps the primary one at list position 0.
/// </summary>
public class FTKSETTING 
{
	public  List<stHdrOO4Ocol> FTKSETTING_col { get; set; }
	public  List<stHdrOO4Oindex> FTKSETTING_idx { get; set; }
	public  stHdrOO4Otbl FTKSETTING_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn ()
	{
		return FTKSETTING_tab;
	}
	public FTKSETTING ( )
	{
		FTKSETTING_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// FILECONTENT is the one siType 113 column. Its 484 bytes are not lPrec plus one,
				// yet its range of 4271 to 4755 still obeys lEndPos = lBegPos + lMaxLen.
				siColId=1,
				szName="Profile",
				siType=2,
				lPrec=10,
				lBegPos=0,
				lEndPos=8,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="Key",
				siType=1,
				lPrec=255,
				lBegPos=10,
				lEndPos=266,
				lMaxLen=256 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="Value",
				siType=1,
				lPrec=4000,
				lBegPos=268,
				lEndPos=4269,
				lMaxLen=4001 
			},	
			new stHdrOO4Ocol()
			{
				siColId=4,
				szName="FILECONTENT",
				siType=113,
				lPrec=1,
				lBegPos=4271,
				lEndPos=4755,
				lMaxLen=484 
			}	
		};
		FTKSETTING_idx = new List<stHdrOO4Oindex>();
		FTKSETTING_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="FTKSETTING",
				siIdxId=1,
				szName="FTKSETTING_PK",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=268,
				siColIdxId=new Int16[] {1,2}
			}	
		);
		// This second index is unique but lists no key columns: siFldsInKey and lKeyLen are 0, and
		// siColIdxId is an empty array rather than null. Code that walks the key columns gets zero
		// iterations here.
		FTKSETTING_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="FTKSETTING",
				siIdxId=2,
				szName="SYS_IL0000035211C00004$$",
				siPrimary=0,
				siUnique=1,
				siFldsInKey=0,
				lKeyLen=0,
				siColIdxId=new Int16[] {}
			}	
		);
		// siNumIdx 2 counts both entries, including the keyless one. lRecSize 4757 is
		// FILECONTENT's lEndPos plus two.
		FTKSETTING_tab = new stHdrOO4Otbl
		{
			szTableName="FTKSETTING",
			siNumCol=4,
			lRecSize=4757,
			lBufSize=4766,
			pColumn=FTKSETTING_col,
			siNumIdx=2,
			siPrimaryIdx=0,
			pIndex=FTKSETTING_idx 
		};
	}
}

                                                                
/// <summary>
/// Three-column schema keyed on Id alone.
/// </summary>
public class FUSERTICKET 
{
	public  List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }
	public  List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
	public  stHdrOO4Otbl FUSERTICKET_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn ()
	{
		return FUSERTICKET_tab;
	}
	public FUSERTICKET ( )
	{
		FUSERTICKET_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// Date is siType 12 with lPrec 1 and 8 bytes, the same shape as CreatedOn in
				// FTACLEXCEPTION.
				siColId=1,
				szName="Id",
				siType=2,
				lPrec=10,
				lBegPos=0,
				lEndPos=8,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="User",
				siType=2,
				lPrec=10,
				lBegPos=10,
				lEndPos=18,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="Date",
				siType=12,
				lPrec=1,
				lBegPos=20,
				lEndPos=28,
				lMaxLen=8 
			}	
		};
		FUSERTICKET_idx = new List<stHdrOO4Oindex>();
		FUSERTICKET_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="FUSERTICKET",
				siIdxId=1,
				szName="FUSERTICKET_PK",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new Int16[] {1}
			}	
		);
		// lRecSize 30 is Date's lEndPos of 28 plus two.
		FUSERTICKET_tab = new stHdrOO4Otbl
		{
			szTableName="FUSERTICKET",
			siNumCol=3,
			lRecSize=30,
			lBufSize=42,
			pColumn=FUSERTICKET_col,
			siNumIdx=1,
			siPrimaryIdx=0,
			pIndex=FUSERTICKET_idx 
		};
	}
}

                                                                
/// <summary>
/// Schema with the shortest key in this file: the single Gender column.
/// </summary>
public class GENDER 
{
	public  List<stHdrOO4Ocol> GENDER_col { get; set; }
	public  List<stHdrOO4Oindex> GENDER_idx { get; set; }
	public  stHdrOO4Otbl GENDER_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn ()
	{
		return GENDER_tab;
	}
	public GENDER ( )
	{
		GENDER_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// Gender has lPrec 1 and lMaxLen 2, so its range is 0 to 2, and Description starts
				// at 4.
				siColId=1,
				szName="Gender",
				siType=96,
				lPrec=1,
				lBegPos=0,
				lEndPos=2,
				lMaxLen=2 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="Description",
				siType=1,
				lPrec=30,
				lBegPos=4,
				lEndPos=35,
				lMaxLen=31 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="Type",
				siType=2,
				lPrec=5,
				lBegPos=37,
				lEndPos=45,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=4,
				szName="Inactive",
				siType=2,
				lPrec=5,
				lBegPos=47,
				lEndPos=55,
				lMaxLen=8 
			}	
		};
		// lKeyLen 4 is Gender's 2 bytes plus the two-byte gap.
		GENDER_idx = new List<stHdrOO4Oindex>();
		GENDER_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="GENDER",
				siIdxId=1,
				szName="GENDER_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=4,
				siColIdxId=new Int16[] {1}
			}	
		);
		// lRecSize 57 is Inactive's lEndPos of 55 plus two.
		GENDER_tab = new stHdrOO4Otbl
		{
			szTableName="GENDER",
			siNumCol=4,
			lRecSize=57,
			lBufSize=74,
			pColumn=GENDER_col,
			siNumIdx=1,
			siPrimaryIdx=0,
			pIndex=GENDER_idx 
		};
	}
}

                                                                
/// <summary>
/// The largest schema here, with 20 columns and four indexes. Three of those indexes are
/// non-unique, and this is the only table whose primary index is not first in its list.
/// </summary>
public class GRADING 
{
	public  List<stHdrOO4Ocol> GRADING_col { get; set; }
	public  List<stHdrOO4Oindex> GRADING_idx { get; set; }
	public  stHdrOO4Otbl GRADING_tab { get; set; }
	public stHdrOO4Otbl GetTableDefn ()
	{
		return GRADING_tab;
	}
	public GRADING ( )
	{
		GRADING_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol()
			{
				// TimeSpent is a siType 2 column with lPrec 0 but still takes 8 bytes. Producer,
				// siType 96 with lPrec 10, takes 11 bytes, which shifts every later column by
				// three bytes relative to an 8-byte column.
				siColId=1,
				szName="Grading",
				siType=2,
				lPrec=10,
				lBegPos=0,
				lEndPos=8,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=2,
				szName="Producer",
				siType=96,
				lPrec=10,
				lBegPos=10,
				lEndPos=21,
				lMaxLen=11 
			},	
			new stHdrOO4Ocol()
			{
				siColId=3,
				szName="Year",
				siType=2,
				lPrec=10,
				lBegPos=23,
				lEndPos=31,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=4,
				szName="Date",
				siType=12,
				lPrec=1,
				lBegPos=33,
				lEndPos=41,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=5,
				szName="CreateDate",
				siType=12,
				lPrec=1,
				lBegPos=43,
				lEndPos=51,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=6,
				szName="Instructor",
				siType=2,
				lPrec=10,
				lBegPos=53,
				lEndPos=61,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=7,
				szName="Patient",
				siType=2,
				lPrec=10,
				lBegPos=63,
				lEndPos=71,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=8,
				szName="Discipline",
				siType=96,
				lPrec=6,
				lBegPos=73,
				lEndPos=80,
				lMaxLen=7 
			},	
			new stHdrOO4Ocol()
			{
				siColId=9,
				szName="Template",
				siType=96,
				lPrec=6,
				lBegPos=82,
				lEndPos=89,
				lMaxLen=7 
			},	
			new stHdrOO4Ocol()
			{
				siColId=10,
				szName="Deleted",
				siType=2,
				lPrec=5,
				lBegPos=91,
				lEndPos=99,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=11,
				szName="TimeSpent",
				siType=2,
				lPrec=0,
				lBegPos=101,
				lEndPos=109,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=12,
				szName="Period",
				siType=2,
				lPrec=5,
				lBegPos=111,
				lEndPos=119,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=13,
				szName="Instructor2",
				siType=2,
				lPrec=10,
				lBegPos=121,
				lEndPos=129,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=14,
				szName="Instructor3",
				siType=2,
				lPrec=10,
				lBegPos=131,
				lEndPos=139,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=15,
				szName="Passed",
				siType=2,
				lPrec=5,
				lBegPos=141,
				lEndPos=149,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=16,
				szName="Comment",
				siType=1,
				lPrec=4000,
				lBegPos=151,
				lEndPos=4152,
				lMaxLen=4001 
			},	
			new stHdrOO4Ocol()
			{
				siColId=17,
				szName="IsCompetency",
				siType=2,
				lPrec=5,
				lBegPos=4154,
				lEndPos=4162,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=18,
				szName="Incomplete",
				siType=2,
				lPrec=5,
				lBegPos=4164,
				lEndPos=4172,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=19,
				szName="HeldForUser",
				siType=2,
				lPrec=10,
				lBegPos=4174,
				lEndPos=4182,
				lMaxLen=8 
			},	
			new stHdrOO4Ocol()
			{
				siColId=20,
				szName="SelfEval",
				siType=2,
				lPrec=5,
				lBegPos=4184,
				lEndPos=4192,
				lMaxLen=8 
			}	
		};
		// Indexes are added in siIdxId order 1 to 4, and that order sets each entry's list
		// position.
		GRADING_idx = new List<stHdrOO4Oindex>();
		// GRADING_DATE is non-unique and spans Date and Instructor (columns 4 and 6), so its key
		// length is (8 + 2) + (8 + 2) = 20.
		GRADING_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="GRADING",
				siIdxId=1,
				szName="GRADING_DATE",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new Int16[] {4,6}
			}	
		);
		GRADING_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="GRADING",
				siIdxId=2,
				szName="GRADING_PATIENTKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new Int16[] {7}
			}	
		);
		// Added third, so its list position is 2. The header's siPrimaryIdx has to use that
		// position, not siIdxId 3. siPrimary and siUnique are set only on this entry.
		GRADING_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="GRADING",
				siIdxId=3,
				szName="GRADING_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new Int16[] {1}
			}	
		);
		// Producer's 11 bytes plus two give lKeyLen 13.
		GRADING_idx.Add (
			new stHdrOO4Oindex
			{
				szTableName="GRADING",
				siIdxId=4,
				szName="GRADING_PROVIDER",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=1,
				lKeyLen=13,
				siColIdxId=new Int16[] {2}
			}	
		);
		// siPrimaryIdx 2 points at GRADING_PRIMARY. lRecSize 4194 is SelfEval's lEndPos of 4192
		// plus two.
		GRADING_tab = new stHdrOO4Otbl
		{
			szTableName="GRADING",
			siNumCol=20,
			lRecSize=4194,
			lBufSize=4290,
			pColumn=GRADING_col,
			siNumIdx=4,
			siPrimaryIdx=2,
			pIndex=GRADING_idx 
		};
	}
}

}
