/*
 * Describes the CLEVEL table layout as three column descriptors, one unique primary index and a
 * header referencing both, built once in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class CLEVEL
{
	  public List<stHdrOO4Ocol> CLEVEL_col { get; set; }  //column info

	public List<stHdrOO4Oindex> CLEVEL_idx { get; set; }      // Index Structure

	public stHdrOO4Otbl CLEVEL_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{	return this.CLEVEL_tab;
	}
	public CLEVEL()
	{
			this.CLEVEL_col =new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol{ siColId =1, szName ="CompLevel", siType = 96, lPrec =6,    lBegPos =0, lEndPos =7, lMaxLen =7}
				,new stHdrOO4Ocol{ siColId =2, szName ="Description", siType = 96, lPrec =30,    lBegPos =9, lEndPos =40, lMaxLen =31}
				,new stHdrOO4Ocol{ siColId =3, szName ="MinYear", siType = 2, lPrec =10,   lBegPos =42, lEndPos =50, lMaxLen =8}};
			// lKeyLen is the key column's lMaxLen plus two: CompLevel has lMaxLen 7, giving 9.
			this.CLEVEL_idx =new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{ szTableName ="CLEVEL", siIdxId=1, szName ="CLEVEL_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =9, siColIdxId =new short[] {1}}};
			// The lists must exist before this line, because the header stores them in pColumn and
			// pIndex and would otherwise get null.
			this.CLEVEL_tab = new stHdrOO4Otbl {szTableName ="CLEVEL", siNumCol =3 , lRecSize =52, lBufSize =58, pColumn =this.CLEVEL_col, siNumIdx =1,  siPrimaryIdx =0, pIndex =this.CLEVEL_idx };
	}
}
}
