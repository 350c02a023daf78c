using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
/// <summary>
/// Describes the COVSITEH table, which has the same CoverIt and Site columns as COVSITE but adds
/// its own CovSiteH id column in front, so every position is shifted.
/// </summary>
public class COVSITEH
{
	//Begin column defintions.
	public List<stHdrOO4Ocol> COVSITEH_col { get;set; }

//AG	COVSITEH	CovSiteH	2	10	0	8	8	AE

//AG	COVSITEH	CoverIt	2	10	10	18	8	AE

//AG	COVSITEH	Site	1	3	20	24	4	AE

//AG	COVSITEH	Audit	2	10	26	34	8	AE

	//End column defintions.

	//Begin index defintions: Syntax (( Index Name OR ColIdxId) Column Name using the ColIdxId, direction (DESC or ASC)).

//AI	COVSITEH	1	COVSITEH_PRIMARY	1	1	1	10	CovSiteH ASC

	public List<stHdrOO4Oindex> COVSITEH_idx { get; set; }

	//Begin Table defintions.

	public stHdrOO4Otbl COVSITEH_tab { get; set; }

	//AC CLASS Name COVSITEH

	//AC CLASS NumFld 4 NumIdx 1

	//AC CLASS RecSize 36 BufSize 50

	//AC CLASS PrimaryIndex 0


	public stHdrOO4Otbl GetTableDefn()
	{
		return COVSITEH_tab;
	}

	/// <summary>
	/// The record size of 36 is the last column's end position (34) plus 2.
	/// </summary>
	public COVSITEH()
	{

		//AE column definitions.

		COVSITEH_col = new List<stHdrOO4Ocol>
			{

			new stHdrOO4Ocol
				{
				 // CovSiteH is column id 1, and the primary index refers to it by that id.
				 siColId=1,
				 szName="CovSiteH",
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
				 szName="CoverIt",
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
				 szName="Site",
				 siType=1 ,
				 lPrec=3 ,
				 lBegPos=20 ,
				 lEndPos=24 ,
				 lMaxLen=4 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=4,
				 szName="Audit",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=26 ,
				 lEndPos=34 ,
				 lMaxLen=8 ,

				
				}

			};

		// The primary key is the single CovSiteH column: 8 bytes plus a 2-byte gap gives a key
		// length of 10. CoverIt and Site are not indexed here.
		List<stHdrOO4Oindex> listmyIndex=new  List<stHdrOO4Oindex>();

		//AI index definitions .

		listmyIndex.Add(new stHdrOO4Oindex
			{

		  szTableName="COVSITEH",
			siIdxId=1,
			szName="COVSITEH_PRIMARY",
		 siPrimary=1,
		 siUnique=1,
		 siFldsInKey=1,
		 lKeyLen=10,
		//KeySize is 10.

 	siColIdxId=new short[]{1},

		
		 }
					);
		// With one index, the primary index position is 0.
		COVSITEH_idx = listmyIndex;


		//AT Table definions.

		COVSITEH_tab = 
			new stHdrOO4Otbl
			{
		szTableName="COVSITEH",
		 siNumCol=4,
		 lRecSize=36,
		 lBufSize=50,
		 pColumn=COVSITEH_col,
		 siNumIdx=1,
		 siPrimaryIdx=0,
		 pIndex=COVSITEH_idx,
		
			};


	}
}


}
