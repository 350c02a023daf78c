/*
 * Defines the CLINGRP table: two columns, a unique primary index on ClinGrp, and a header tying
 * them together, all fixed when an instance is built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class CLINGRP
{
	  public List<stHdrOO4Ocol> CLINGRP_col { get; set; }  //column info

	public List<stHdrOO4Oindex> CLINGRP_idx { get; set; }      // Index Structure

	public stHdrOO4Otbl CLINGRP_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
	{	return this.CLINGRP_tab;
	}
	public CLINGRP()
	{
			// Description uses siType 1 here; its span still follows lBegPos + lMaxLen, 10 + 31 =
			// 41, and lRecSize is 41 + 2 = 43.
			this.CLINGRP_col =new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol{ siColId =1, szName ="ClinGrp", siType = 2, lPrec =10,   lBegPos =0, lEndPos =8, lMaxLen =8}
				,new stHdrOO4Ocol{ siColId =2, szName ="Description", siType = 1, lPrec =30,    lBegPos =10, lEndPos =41, lMaxLen =31}};
			this.CLINGRP_idx =new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex{ szTableName ="CLINGRP", siIdxId=1, szName ="CLINGRP_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId =new short[] {1}}};
			this.CLINGRP_tab = new stHdrOO4Otbl {szTableName ="CLINGRP", siNumCol =2 , lRecSize =43, lBufSize =46, pColumn =this.CLINGRP_col, siNumIdx =1,  siPrimaryIdx =0, pIndex =this.CLINGRP_idx };
	}
}
}
