/*
 * Defines the CLINGIT table as two columns that together form its only index, a unique primary
 * key, with the header built last from both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class CLINGIT
{
	  public List<stHdrOO4Ocol> CLINGIT_col { get; set; }  //column info

	public List<stHdrOO4Oindex> CLINGIT_idx { get; set; }      // Index Structure

	public stHdrOO4Otbl CLINGIT_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{	return this.CLINGIT_tab;
	}
	public CLINGIT()
	{
			this.CLINGIT_col =new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol{ siColId =1, szName ="ClinGrp", siType = 2, lPrec =10,   lBegPos =0, lEndPos =8, lMaxLen =8}
				,new stHdrOO4Ocol{ siColId =2, szName ="Clinic", siType = 2, lPrec =10,   lBegPos =10, lEndPos =18, lMaxLen =8}};
			// With two key columns lKeyLen adds each column's lMaxLen plus two, (8 + 2) + (8 + 2)
			// = 20, and siColIdxId names the columns by their siColId values 1 and 2.
			this.CLINGIT_idx =new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{ szTableName ="CLINGIT", siIdxId=1, szName ="CLINGIT_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =2, lKeyLen =20, siColIdxId =new short[] {1,2}}};
			this.CLINGIT_tab = new stHdrOO4Otbl {szTableName ="CLINGIT", siNumCol =2 , lRecSize =20, lBufSize =26, pColumn =this.CLINGIT_col, siNumIdx =1,  siPrimaryIdx =0, pIndex =this.CLINGIT_idx };
	}
}
}
