/*
 * Builds a fixed in-memory definition of the CLASS table: a list of column descriptors, a list of
 * index descriptors and a table header that points at both, all set up by the constructor and
 * handed out through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class CLASS
{
	  public List<stHdrOO4Ocol> CLASS_col { get; set; }  //column info

	public List<stHdrOO4Oindex> CLASS_idx { get; set; }      // Index Structure

	public stHdrOO4Otbl CLASS_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{	return this.CLASS_tab;
	}
	public CLASS()
	{
			// Each column starts two past the previous lEndPos, and lEndPos is lBegPos plus
			// lMaxLen, so Name runs 18 to 82 and lRecSize is 112 + 2 = 114.
			this.CLASS_col =new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol{ siColId =1, szName ="Class", siType = 96, lPrec =15,    lBegPos =0, lEndPos =16, lMaxLen =16}
				,new stHdrOO4Ocol{ siColId =2, szName ="Name", siType = 96, lPrec =63,    lBegPos =18, lEndPos =82, lMaxLen =64}
				,new stHdrOO4Ocol{ siColId =3, szName ="Rank", siType = 2, lPrec =10,   lBegPos =84, lEndPos =92, lMaxLen =8}
				,new stHdrOO4Ocol{ siColId =4, szName ="Module", siType = 2, lPrec =5,   lBegPos =94, lEndPos =102, lMaxLen =8}
				,new stHdrOO4Ocol{ siColId =5, szName ="BkgColor", siType = 2, lPrec =10,   lBegPos =104, lEndPos =112, lMaxLen =8}};
			this.CLASS_idx =new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{ szTableName ="CLASS", siIdxId=1, szName ="CLASS_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =18, siColIdxId =new short[] {1}}};
			this.CLASS_tab = new stHdrOO4Otbl {szTableName ="CLASS", siNumCol =5 , lRecSize =114, lBufSize =130, pColumn =this.CLASS_col, siNumIdx =1,  siPrimaryIdx =0, pIndex =this.CLASS_idx };
	}
}
}
