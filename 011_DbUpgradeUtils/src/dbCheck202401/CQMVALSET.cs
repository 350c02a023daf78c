using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
/// <summary>
/// Describes the CQMVALSET table: 6 columns, keyed by CQM alone.
/// </summary>
public class CQMVALSET
{
	//Begin column defintions.
	public List<stHdrOO4Ocol> CQMVALSET_col { get;set; }

//AG	CQMVALSET	CQM	96	3	0	4	4	AE

//AG	CQMVALSET	NQF	1	32	6	39	33	AE

//AG	CQMVALSET	Title	1	255	41	297	256	AE

//AG	CQMVALSET	NeutralId	96	36	299	336	37	AE

//AG	CQMVALSET	SpecificId	96	36	338	375	37	AE

//AG	CQMVALSET	Version	2	5	377	385	8	AE

	//End column defintions.

	//Begin index defintions: Syntax (( Index Name OR ColIdxId) Column Name using the ColIdxId, direction (DESC or ASC)).

//AI	CQMVALSET	1	CQMVALSET_PK	1	1	1	6	CQM ASC

	public List<stHdrOO4Oindex> CQMVALSET_idx { get; set; }

	//Begin Table defintions.

	public stHdrOO4Otbl CQMVALSET_tab { get; set; }

	//AC CLASS Name CQMVALSET

	//AC CLASS NumFld 6 NumIdx 1

	//AC CLASS RecSize 387 BufSize 394

	//AC CLASS PrimaryIndex 0


	public stHdrOO4Otbl GetTableDefn()
	{
		return CQMVALSET_tab;
	}

	public CQMVALSET()
	{

		//AE column definitions.

		CQMVALSET_col = new List<stHdrOO4Ocol>
			{

			new stHdrOO4Ocol
				{
				 // Type 96 columns here also have lMaxLen one more than lPrec: CQM has 3 and 4,
				 // and NeutralId and SpecificId have 36 and 37.
				 siColId=1,
				 szName="CQM",
				 siType=96 ,
				 lPrec=3 ,
				 lBegPos=0 ,
				 lEndPos=4 ,
				 lMaxLen=4 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=2,
				 szName="NQF",
				 siType=1 ,
				 lPrec=32 ,
				 lBegPos=6 ,
				 lEndPos=39 ,
				 lMaxLen=33 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=3,
				 szName="Title",
				 siType=1 ,
				 lPrec=255 ,
				 lBegPos=41 ,
				 lEndPos=297 ,
				 lMaxLen=256 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=4,
				 szName="NeutralId",
				 siType=96 ,
				 lPrec=36 ,
				 lBegPos=299 ,
				 lEndPos=336 ,
				 lMaxLen=37 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=5,
				 szName="SpecificId",
				 siType=96 ,
				 lPrec=36 ,
				 lBegPos=338 ,
				 lEndPos=375 ,
				 lMaxLen=37 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=6,
				 szName="Version",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=377 ,
				 lEndPos=385 ,
				 lMaxLen=8 ,

				
				}

			};

		// The key is CQM only: 4 bytes plus the 2-byte gap gives 6. Because it is unique, two rows
		// with the same CQM are not allowed.
		List<stHdrOO4Oindex> listmyIndex=new  List<stHdrOO4Oindex>();

		//AI index definitions .

		listmyIndex.Add(new stHdrOO4Oindex
			{

		  szTableName="CQMVALSET",
			siIdxId=1,
			szName="CQMVALSET_PK",
		 siPrimary=1,
		 siUnique=1,
		 siFldsInKey=1,
		 lKeyLen=6,
		//KeySize is 6.

 	siColIdxId=new short[]{1},

		
		 }
					);
		// The record size of 387 is Version's end position (385) plus 2.
		CQMVALSET_idx = listmyIndex;


		//AT Table definions.

		CQMVALSET_tab = 
			new stHdrOO4Otbl
			{
		szTableName="CQMVALSET",
		 siNumCol=6,
		 lRecSize=387,
		 lBufSize=394,
		 pColumn=CQMVALSET_col,
		 siNumIdx=1,
		 siPrimaryIdx=0,
		 pIndex=CQMVALSET_idx,
		
			};


	}
}


}
