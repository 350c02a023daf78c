using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
/// <summary>
/// Describes the COVITHIS table for the upgrade check: 35 columns, 3 indexes and the record and
/// buffer sizes, all fixed at construction.
/// </summary>
public class COVITHIS
{
	//Begin column defintions.
	public List<stHdrOO4Ocol> COVITHIS_col { get;set; }

//AG	COVITHIS	CovItHis	2	10	0	8	8	AE

//AG	COVITHIS	Coverage	2	10	10	18	8	AE

//AG	COVITHIS	Item	2	10	20	28	8	AE

//AG	COVITHIS	Description	96	30	30	61	31	AE

//AG	COVITHIS	Category	96	6	63	70	7	AE

//AG	COVITHIS	FromProcedure	96	7	72	80	8	AE

//AG	COVITHIS	ToProcedure	96	7	82	90	8	AE

//AG	COVITHIS	Percent	2	0	92	100	8	AE

//AG	COVITHIS	Frequency	2	10	102	110	8	AE

//AG	COVITHIS	FrequencyFlag	2	5	112	120	8	AE

//AG	COVITHIS	Times	2	10	122	130	8	AE

//AG	COVITHIS	CoverIt	2	10	132	140	8	AE

//AG	COVITHIS	HasCatLimit	2	5	142	150	8	AE

//AG	COVITHIS	CatLimit	2	0	152	160	8	AE

//AG	COVITHIS	CatPeriod	2	10	162	170	8	AE

//AG	COVITHIS	CatFrequency	2	5	172	180	8	AE

//AG	COVITHIS	HasItemLimit	2	5	182	190	8	AE

//AG	COVITHIS	ItemLimit	2	0	192	200	8	AE

//AG	COVITHIS	ItemPeriod	2	10	202	210	8	AE

//AG	COVITHIS	ItemFrequency	2	5	212	220	8	AE

//AG	COVITHIS	CatDeduct	2	0	222	230	8	AE

//AG	COVITHIS	CatAffectFamily	2	5	232	240	8	AE

//AG	COVITHIS	HasCategory	2	5	242	250	8	AE

//AG	COVITHIS	Audit	2	10	252	260	8	AE

//AG	COVITHIS	ItemDeduct	2	0	262	270	8	AE

//AG	COVITHIS	ItemAffectFamily	2	5	272	280	8	AE

//AG	COVITHIS	ItemPtChg	2	0	282	290	8	AE

//AG	COVITHIS	LimitOnPatient	2	5	292	300	8	AE

//AG	COVITHIS	AgeRules	2	5	302	310	8	AE

//AG	COVITHIS	AgeFrom	2	5	312	320	8	AE

//AG	COVITHIS	AgeTo	2	5	322	330	8	AE

//AG	COVITHIS	SiteRules	2	5	332	340	8	AE

//AG	COVITHIS	CatLimitChildOnly	2	5	342	350	8	AE

//AG	COVITHIS	HasCatFamilyLimit	2	5	352	360	8	AE

//AG	COVITHIS	CatFamilyLimit	2	0	362	370	8	AE

	//End column defintions.

	//Begin index defintions: Syntax (( Index Name OR ColIdxId) Column Name using the ColIdxId, direction (DESC or ASC)).

//AI	COVITHIS	1	COVITHIS_COVERAGEKEY	0	0	2	20	Coverage ASC,Item ASC

//AI	COVITHIS	2	COVITHIS_COVERIT	0	0	1	10	CoverIt ASC

//AI	COVITHIS	3	COVITHIS_PRIMARY	1	1	1	10	CovItHis ASC

	public List<stHdrOO4Oindex> COVITHIS_idx { get; set; }

	//Begin Table defintions.

	public stHdrOO4Otbl COVITHIS_tab { get; set; }

	//AC CLASS Name COVITHIS

	//AC CLASS NumFld 35 NumIdx 3

	//AC CLASS RecSize 372 BufSize 562

	//AC CLASS PrimaryIndex 2


	public stHdrOO4Otbl GetTableDefn()
	{
		// Returns the header built in the constructor; it holds the same column and index lists
		// that the public properties expose.
		return COVITHIS_tab;
	}

	/// <summary>
	/// Builds the columns first, then the indexes, then the table header, because the header takes
	/// references to both lists and would hold nulls if built earlier.
	/// </summary>
	public COVITHIS()
	{

		//AE column definitions.

		COVITHIS_col = new List<stHdrOO4Ocol>
			{

			new stHdrOO4Ocol
				{
				 // Column ids run 1 to 35 in list order, and the index key arrays refer to these
				 // ids, so renumbering or reordering a column means updating siColIdxId below.
				 siColId=1,
				 szName="CovItHis",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=0 ,
				 lEndPos=8 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=2,
				 szName="Coverage",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=10 ,
				 lEndPos=18 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=3,
				 szName="Item",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=20 ,
				 lEndPos=28 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=4,
				 szName="Description",
				 siType=96 ,
				 lPrec=30 ,
				 lBegPos=30 ,
				 lEndPos=61 ,
				 lMaxLen=31 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=5,
				 szName="Category",
				 siType=96 ,
				 lPrec=6 ,
				 lBegPos=63 ,
				 lEndPos=70 ,
				 lMaxLen=7 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=6,
				 szName="FromProcedure",
				 siType=96 ,
				 lPrec=7 ,
				 lBegPos=72 ,
				 lEndPos=80 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=7,
				 szName="ToProcedure",
				 siType=96 ,
				 lPrec=7 ,
				 lBegPos=82 ,
				 lEndPos=90 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=8,
				 szName="Percent",
				 siType=2 ,
				 lPrec=0 ,
				 lBegPos=92 ,
				 lEndPos=100 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=9,
				 szName="Frequency",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=102 ,
				 lEndPos=110 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=10,
				 szName="FrequencyFlag",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=112 ,
				 lEndPos=120 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=11,
				 szName="Times",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=122 ,
				 lEndPos=130 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=12,
				 szName="CoverIt",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=132 ,
				 lEndPos=140 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=13,
				 szName="HasCatLimit",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=142 ,
				 lEndPos=150 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=14,
				 szName="CatLimit",
				 siType=2 ,
				 lPrec=0 ,
				 lBegPos=152 ,
				 lEndPos=160 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=15,
				 szName="CatPeriod",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=162 ,
				 lEndPos=170 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=16,
				 szName="CatFrequency",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=172 ,
				 lEndPos=180 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=17,
				 szName="HasItemLimit",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=182 ,
				 lEndPos=190 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=18,
				 szName="ItemLimit",
				 siType=2 ,
				 lPrec=0 ,
				 lBegPos=192 ,
				 lEndPos=200 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=19,
				 szName="ItemPeriod",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=202 ,
				 lEndPos=210 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=20,
				 szName="ItemFrequency",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=212 ,
				 lEndPos=220 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=21,
				 szName="CatDeduct",
				 siType=2 ,
				 lPrec=0 ,
				 lBegPos=222 ,
				 lEndPos=230 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=22,
				 szName="CatAffectFamily",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=232 ,
				 lEndPos=240 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=23,
				 szName="HasCategory",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=242 ,
				 lEndPos=250 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=24,
				 szName="Audit",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=252 ,
				 lEndPos=260 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=25,
				 szName="ItemDeduct",
				 siType=2 ,
				 lPrec=0 ,
				 lBegPos=262 ,
				 lEndPos=270 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=26,
				 szName="ItemAffectFamily",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=272 ,
				 lEndPos=280 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=27,
				 szName="ItemPtChg",
				 siType=2 ,
				 lPrec=0 ,
				 lBegPos=282 ,
				 lEndPos=290 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=28,
				 szName="LimitOnPatient",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=292 ,
				 lEndPos=300 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=29,
				 szName="AgeRules",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=302 ,
				 lEndPos=310 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=30,
				 szName="AgeFrom",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=312 ,
				 lEndPos=320 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=31,
				 szName="AgeTo",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=322 ,
				 lEndPos=330 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=32,
				 szName="SiteRules",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=332 ,
				 lEndPos=340 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=33,
				 szName="CatLimitChildOnly",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=342 ,
				 lEndPos=350 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=34,
				 szName="HasCatFamilyLimit",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=352 ,
				 lEndPos=360 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=35,
				 szName="CatFamilyLimit",
				 siType=2 ,
				 lPrec=0 ,
				 lBegPos=362 ,
				 lEndPos=370 ,
				 lMaxLen=8 ,

				
				}

			};

		// Each key length is 10 per key column: 8 bytes of data plus a 2-byte gap, as the
		// positions show. COVERAGEKEY has 2 columns, so 20; the single-column keys are 10.
		List<stHdrOO4Oindex> listmyIndex=new  List<stHdrOO4Oindex>();

		//AI index definitions .

		listmyIndex.Add(new stHdrOO4Oindex
			{

		  szTableName="COVITHIS",
			siIdxId=1,
			szName="COVITHIS_COVERAGEKEY",
		 siPrimary=0,
		 siUnique=0,
		 siFldsInKey=2,
		 lKeyLen=20,
		//KeySize is 20.

 	siColIdxId=new short[]{2,3},

		
		 }
					);
		
		// CoverIt is column id 12, the twelfth entry in the column list.
		listmyIndex.Add(new stHdrOO4Oindex
				{

		  szTableName="COVITHIS",
			siIdxId=2,
			szName="COVITHIS_COVERIT",
		 siPrimary=0,
		 siUnique=0,
		 siFldsInKey=1,
		 lKeyLen=10,
		//KeySize is 10.

 	siColIdxId=new short[]{12},

		
		 }
					);
		
		// This is the one primary and unique index. It is third in the list, so its zero-based
		// position is 2, which siPrimaryIdx must match.
		listmyIndex.Add(new stHdrOO4Oindex
				{

		  szTableName="COVITHIS",
			siIdxId=3,
			szName="COVITHIS_PRIMARY",
		 siPrimary=1,
		 siUnique=1,
		 siFldsInKey=1,
		 lKeyLen=10,
		//KeySize is 10.

 	siColIdxId=new short[]{1},

		
		 }
					);
		// The table header takes this list as pIndex, so adding an index here also means raising
		// siNumIdx.
		COVITHIS_idx = listmyIndex;


		//AT Table definions.

		COVITHIS_tab = 
			new stHdrOO4Otbl
			{
		szTableName="COVITHIS",
		 siNumCol=35,
		 lRecSize=372,
		 lBufSize=562,
		 pColumn=COVITHIS_col,
		 siNumIdx=3,
		 siPrimaryIdx=2,
		 pIndex=COVITHIS_idx,
		
			};


	}
}


}
