using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
/// <summary>
/// Describes the CQMDATAELEMENT table. All of its columns have type 1, and lMaxLen is one more than
/// lPrec for each.
/// </summary>
public class CQMDATAELEMENT
{
	//Begin column defintions.
	public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get;set; }

//AG	CQMDATAELEMENT	CQMId	1	10	0	11	11	AE

//AG	CQMDATAELEMENT	UID	1	100	13	114	101	AE

//AG	CQMDATAELEMENT	UIDDescription	1	4000	116	4117	4001	AE

	//End column defintions.

	//Begin index defintions: Syntax (( Index Name OR ColIdxId) Column Name using the ColIdxId, direction (DESC or ASC)).

//AI	CQMDATAELEMENT	1	CQMDATAELEMENT_PK	0	0	2	116	CQMId ASC,UID ASC

	public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }

	//Begin Table defintions.

	public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }

	//AC CLASS Name CQMDATAELEMENT

	//AC CLASS NumFld 3 NumIdx 1

	//AC CLASS RecSize 4119 BufSize 4122

	//AC CLASS PrimaryIndex 0


	public stHdrOO4Otbl GetTableDefn()
	{
		return CQMDATAELEMENT_tab;
	}

	public CQMDATAELEMENT()
	{

		//AE column definitions.

		CQMDATAELEMENT_col = new List<stHdrOO4Ocol>
			{

			new stHdrOO4Ocol
				{
				 // CQMId has lPrec 10 and lMaxLen 11. Each following column starts 2 bytes after
				 // the previous one ends: 11 to 13, and 114 to 116.
				 siColId=1,
				 szName="CQMId",
				 siType=1 ,
				 lPrec=10 ,
				 lBegPos=0 ,
				 lEndPos=11 ,
				 lMaxLen=11 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=2,
				 szName="UID",
				 siType=1 ,
				 lPrec=100 ,
				 lBegPos=13 ,
				 lEndPos=114 ,
				 lMaxLen=101 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=3,
				 szName="UIDDescription",
				 siType=1 ,
				 lPrec=4000 ,
				 lBegPos=116 ,
				 lEndPos=4117 ,
				 lMaxLen=4001 ,

				
				}

			};

		// This index is neither primary nor unique, yet siPrimaryIdx points at it. The key length
		// is (11+2)+(101+2)=116. UIDDescription is not part of the key.
		List<stHdrOO4Oindex> listmyIndex=new  List<stHdrOO4Oindex>();

		//AI index definitions .

		listmyIndex.Add(new stHdrOO4Oindex
			{

		  szTableName="CQMDATAELEMENT",
			siIdxId=1,
			szName="CQMDATAELEMENT_PK",
		 siPrimary=0,
		 siUnique=0,
		 siFldsInKey=2,
		 lKeyLen=116,
		//KeySize is 116.

 	siColIdxId=new short[]{1,2},

		
		 }
					);
		// The record size of 4119 is UIDDescription's end position (4117) plus 2.
		CQMDATAELEMENT_idx = listmyIndex;


		//AT Table definions.

		CQMDATAELEMENT_tab = 
			new stHdrOO4Otbl
			{
		szTableName="CQMDATAELEMENT",
		 siNumCol=3,
		 lRecSize=4119,
		 lBufSize=4122,
		 pColumn=CQMDATAELEMENT_col,
		 siNumIdx=1,
		 siPrimaryIdx=0,
		 pIndex=CQMDATAELEMENT_idx,
		
			};


	}
}


}
