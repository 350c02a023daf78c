/*
 * Defines the CLINICAL table as a Clinical column of lMaxLen 7 and a Description column, with a
 * unique primary index on Clinical, built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class CLINICAL
{
	  public List<stHdrOO4Ocol> CLINICAL_col { get; set; }  //column info

	public List<stHdrOO4Oindex> CLINICAL_idx { get; set; }      // Index Structure

	public stHdrOO4Otbl CLINICAL_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{	return this.CLINICAL_tab;
	}
	public CLINICAL()
	{
			// Clinical spans 0 to 7, the next column starts at 9, Description spans 9 to 40, and
			// lRecSize is 40 + 2 = 42.
			this.CLINICAL_col =new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol{ siColId =1, szName ="Clinical", siType = 96, lPrec =6,    lBegPos =0, lEndPos =7, lMaxLen =7}
				,new stHdrOO4Ocol{ siColId =2, szName ="Description", siType = 96, lPrec =30,    lBegPos =9, lEndPos =40, lMaxLen =31}};
			this.CLINICAL_idx =new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{ szTableName ="CLINICAL", siIdxId=1, szName ="CLINICAL_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =9, siColIdxId =new short[] {1}}};
			this.CLINICAL_tab = new stHdrOO4Otbl {szTableName ="CLINICAL", siNumCol =2 , lRecSize =42, lBufSize =46, pColumn =this.CLINICAL_col, siNumIdx =1,  siPrimaryIdx =0, pIndex =this.CLINICAL_idx };
	}
}
}
