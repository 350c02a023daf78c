using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
/// <summary>
/// Describes the COVSITE table: 3 columns and a single primary key on CoverIt plus Site.
/// </summary>
public class COVSITE
{
	//Begin column defintions.
	public List<stHdrOO4Ocol> COVSITE_col { get;set; }

//AG	COVSITE	CoverIt	2	10	0	8	8	AE

//AG	COVSITE	Site	1	3	10	14	4	AE

//AG	COVSITE	Audit	2	10	16	24	8	AE

	//End column defintions.

	//Begin index defintions: Syntax (( Index Name OR ColIdxId) Column Name using the ColIdxId, direction (DESC or ASC)).

//AI	COVSITE	1	CONVSITE_PRIMARY	1	1	2	16	CoverIt ASC,Site ASC

	public List<stHdrOO4Oindex> COVSITE_idx { get; set; }

	//Begin Table defintions.

	public stHdrOO4Otbl COVSITE_tab { get; set; }

	//AC CLASS Name COVSITE

	//AC CLASS NumFld 3 NumIdx 1

	//AC CLASS RecSize 26 BufSize 34

	//AC CLASS PrimaryIndex 0


	public stHdrOO4Otbl GetTableDefn()
	{
		// Returns the header built by the constructor.
		return COVSITE_tab;
	}

	public COVSITE()
	{

		//AE column definitions.

		COVSITE_col = new List<stHdrOO4Ocol>
			{

			new stHdrOO4Ocol
				{
				 // Each column begins 2 bytes after the previous one ends: CoverIt ends at 8, Site
				 // starts at 10 and ends at 14, and Audit starts at 16.
				 siColId=1,
				 szName="CoverIt",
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
				 szName="Site",
				 siType=1 ,
				 lPrec=3 ,
				 lBegPos=10 ,
				 lEndPos=14 ,
				 lMaxLen=4 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=3,
				 szName="Audit",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=16 ,
				 lEndPos=24 ,
				 lMaxLen=8 ,

				
				}

			};

		// The key length is 8 for CoverIt and 4 for Site, each followed by a 2-byte gap:
		// (8+2)+(4+2)=16.
		List<stHdrOO4Oindex> listmyIndex=new  List<stHdrOO4Oindex>();

		//AI index definitions .

		listmyIndex.Add(new stHdrOO4Oindex
			{

		  szTableName="COVSITE",
			siIdxId=1,
			szName="CONVSITE_PRIMARY",
		 siPrimary=1,
		 siUnique=1,
		 siFldsInKey=2,
		 lKeyLen=16,
		//KeySize is 16.

 	siColIdxId=new short[]{1,2},

		
		 }
					);
		// The only index is at position 0, which matches siPrimaryIdx=0 below.
		COVSITE_idx = listmyIndex;


		//AT Table definions.

		COVSITE_tab = 
			new stHdrOO4Otbl
			{
		szTableName="COVSITE",
		 siNumCol=3,
		 lRecSize=26,
		 lBufSize=34,
		 pColumn=COVSITE_col,
		 siNumIdx=1,
		 siPrimaryIdx=0,
		 pIndex=COVSITE_idx,
		
			};


	}
}


}
