/*
 * Builds an in-memory definition of the CCDAPAT table. It has two 8-byte columns, both in one
 * primary index, and a table header holding both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class CCDAPAT
    {
       public List<stHdrOO4Ocol> CCDAPAT_col { get; set; }
       public List<stHdrOO4Oindex> CCDAPAT_idx { get; set; }
       public stHdrOO4Otbl CCDAPAT_tab { get; set; }


       public stHdrOO4Otbl GetTableDefn()
       {
           return CCDAPAT_tab;
       }
        public CCDAPAT ()
        {
            CCDAPAT_col = new List<stHdrOO4Ocol>()
            { 
			new stHdrOO4Ocol {	siColId = 1,
			szName = "CCDASch",
			siType = 2,
			lPrec = 10,
			lBegPos = 0,
			lEndPos = 8,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 2,
			szName = "PatientId",
			siType = 2,
			lPrec = 10,
			lBegPos = 10,
			lEndPos = 18,
			lMaxLen = 8,
},
};

 // The key covers both columns, so lKeyLen 20 = (8+2) + (8+2). siFldsInKey 2 matches the two
 // siColIdxId entries.
 CCDAPAT_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex {	szTableName = "CCDAPAT",
	siIdxId = 1,
	szName = "CCDAPAT_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 2,
	lKeyLen = 20,
	siColIdxId = new short[] { 1, 2, },},
};

 // lRecSize 20 is PatientId's lEndPos 18 plus two, the same as lKeyLen.
 CCDAPAT_tab = new stHdrOO4Otbl {szTableName = "CCDAPAT",
  siNumCol = 2,
  lRecSize = 20,
  lBufSize = 26,
  pColumn = CCDAPAT_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,  pIndex = CCDAPAT_idx, };
        

        }

   

    }

}
