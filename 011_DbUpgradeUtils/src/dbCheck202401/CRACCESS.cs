using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
/// <summary>
/// Describes the CRACCESS table: custom report access with 8 columns.
/// </summary>
public class CRACCESS
{
	//Begin column defintions.
	public List<stHdrOO4Ocol> CRACCESS_col { get;set; }

//AG	CRACCESS	CustRpt	2	10	0	8	8	AE

//AG	CRACCESS	SLevel	2	10	10	18	8	AE

//AG	CRACCESS	Access	2	5	20	28	8	AE

//AG	CRACCESS	DisablePrint	2	5	30	38	8	AE

//AG	CRACCESS	DisableExport	2	5	40	48	8	AE

//AG	CRACCESS	IsDefault	2	5	50	58	8	AE

//AG	CRACCESS	DisableAttach	2	5	60	68	8	AE

//AG	CRACCESS	UserId	2	10	70	78	8	AE

	//End column defintions.

	//Begin index defintions: Syntax (( Index Name OR ColIdxId) Column Name using the ColIdxId, direction (DESC or ASC)).

//AI	CRACCESS	1	CRACCESS_PRIMARY	1	1	3	30	CustRpt ASC,SLevel ASC,UserId ASC

	public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }

	//Begin Table defintions.

	public stHdrOO4Otbl CRACCESS_tab { get; set; }

	//AC CLASS Name CRACCESS

	//AC CLASS NumFld 8 NumIdx 1

	//AC CLASS RecSize 80 BufSize 122

	//AC CLASS PrimaryIndex 0


	public stHdrOO4Otbl GetTableDefn()
	{
		return CRACCESS_tab;
	}

	/// <summary>
	/// The record size of 80 is UserId's end position (78) plus 2. The column count of 8 must match
	/// the list.
	/// </summary>
	public CRACCESS()
	{

		//AE column definitions.

		CRACCESS_col = new List<stHdrOO4Ocol>
			{

			new stHdrOO4Ocol
				{
				 // UserId is the last column, id 8, at positions 70 to 78, even though it is part
				 // of the key.
				 siColId=1,
				 szName="CustRpt",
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
				 szName="Access",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=20 ,
				 lEndPos=28 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=4,
				 szName="DisablePrint",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=30 ,
				 lEndPos=38 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=5,
				 szName="DisableExport",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=40 ,
				 lEndPos=48 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=6,
				 szName="IsDefault",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=50 ,
				 lEndPos=58 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=7,
				 szName="DisableAttach",
				 siType=2 ,
				 lPrec=5 ,
				 lBegPos=60 ,
				 lEndPos=68 ,
				 lMaxLen=8 ,

				
				}
				,
			new stHdrOO4Ocol
				{
				 siColId=8,
				 szName="UserId",
				 siType=2 ,
				 lPrec=10 ,
				 lBegPos=70 ,
				 lEndPos=78 ,
				 lMaxLen=8 ,

				
				}

			};

		// The key columns are ids 1, 2 and 8, not 1, 2 and 3. Column 3 is Access and is not part
		// of the key. If the columns are reordered, this array must follow UserId's id. Three keys
		// at 10 each give 30.
		List<stHdrOO4Oindex> listmyIndex=new  List<stHdrOO4Oindex>();

		//AI index definitions .

		listmyIndex.Add(new stHdrOO4Oindex
			{

		  szTableName="CRACCESS",
			siIdxId=1,
			szName="CRACCESS_PRIMARY",
		 siPrimary=1,
		 siUnique=1,
		 siFldsInKey=3,
		 lKeyLen=30,
		//KeySize is 30.

 	siColIdxId=new short[]{1,2,8},

		
		 }
					);
		// The only index sits at position 0, which matches siPrimaryIdx.
		CRACCESS_idx = listmyIndex;


		//AT Table definions.

		CRACCESS_tab = 
			new stHdrOO4Otbl
			{
		szTableName="CRACCESS",
		 siNumCol=8,
		 lRecSize=80,
		 lBufSize=122,
		 pColumn=CRACCESS_col,
		 siNumIdx=1,
		 siPrimaryIdx=0,
		 pIndex=CRACCESS_idx,
		
			};


	}
}


}
