using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
/// <summary>
/// Describes the CQACCESS table: custom query access rows keyed by query, SLevel and user.
/// </summary>
public class CQACCESS
{
	//Begin column defintions.
	public List<stHdrOO4Ocol> CQACCESS_col { get;set; }

//AG	CQACCESS	CustQry	2	10	0	8	8	AE

//AG	CQACCESS	SLevel	2	10	10	18	8	AE

//AG	CQACCESS	UserId	2	10	20	28	8	AE

//AG	CQACCESS	Access	2	5	30	38	8	AE

	//End column defintions.

	//Begin index defintions: Syntax (( Index Name OR ColIdxId) Column Name using the ColIdxId, direction (DESC or ASC)).

//AI	CQACCESS	1	CQACCESS_PRIMARY	1	1	3	30	CustQry ASC,SLevel ASC,UserId ASC

	public List<stHdrOO4Oindex> CQACCESS_idx { get; set; }

	//Begin Table defintions.

	public stHdrOO4Otbl CQACCESS_tab { get; set; }

	//AC CLASS Name CQACCESS

	//AC CLASS NumFld 4 NumIdx 1

	//AC CLASS RecSize 40 BufSize 58

	//AC CLASS PrimaryIndex 0


	public stHdrOO4Otbl GetTableDefn()
	{
		return CQACCESS_tab;
	}

	public CQACCESS()
	{

		//AE column definitions.

		CQACCESS_col = new List<stHdrOO4Ocol>
			{

			new stHdrOO4Ocol
				{
				 // Four 8-byte numeric columns spaced 10 apart. The record size of 40 is Access's
				 // end position (38) plus 2.
				 siColId=1,
				 szName="CustQry",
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
				 szName="SLevel",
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
				 szName="UserId",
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
				 szName="Access",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=30 ,
				 lEndPos=38 ,
				 lMaxLen=8 ,

				
				}

			};

		// The key covers column ids 1, 2 and 3 in that order, so the sort order is CustQry, then
		// SLevel, then UserId. Three keys at 10 each give 30.
		List<stHdrOO4Oindex> listmyIndex=new  List<stHdrOO4Oindex>();

		//AI index definitions .

		listmyIndex.Add(new stHdrOO4Oindex
			{

		  szTableName="CQACCESS",
			siIdxId=1,
			szName="CQACCESS_PRIMARY",
		 siPrimary=1,
		 siUnique=1,
		 siFldsInKey=3,
		 lKeyLen=30,
		//KeySize is 30.

 	siColIdxId=new short[]{1,2,3},

		
		 }
					);
		// siPrimaryIdx=0 refers to this index, the only entry in the list.
		CQACCESS_idx = listmyIndex;


		//AT Table definions.

		CQACCESS_tab = 
			new stHdrOO4Otbl
			{
		szTableName="CQACCESS",
		 siNumCol=4,
		 lRecSize=40,
		 lBufSize=58,
		 pColumn=CQACCESS_col,
		 siNumIdx=1,
		 siPrimaryIdx=0,
		 pIndex=CQACCESS_idx,
		
			};


	}
}


}
