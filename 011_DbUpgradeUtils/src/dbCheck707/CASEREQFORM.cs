/*
 * Builds an in-memory definition of the CASEREQFORM table. It has two columns, both covered by one
 * primary index, and a table header holding both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class CASEREQFORM
    {
       public List<stHdrOO4Ocol> CASEREQFORM_col { get; set; }
       public List<stHdrOO4Oindex> CASEREQFORM_idx { get; set; }
       public stHdrOO4Otbl CASEREQFORM_tab { get; set; }


       public stHdrOO4Otbl GetTableDefn()
       {
           return CASEREQFORM_tab;
       }
        public CASEREQFORM ()
        {
            // Both columns are 7 bytes: CaseType spans 0–7 and FormCode spans 9–16.
            CASEREQFORM_col = new List<stHdrOO4Ocol>()
            { 
			new stHdrOO4Ocol {	siColId = 1,
			szName = "CaseType",
			siType = 96,
			lPrec = 6,
			lBegPos = 0,
			lEndPos = 7,
			lMaxLen = 7,}
			, new stHdrOO4Ocol {	siColId = 2,
			szName = "FormCode",
			siType = 96,
			lPrec = 6,
			lBegPos = 9,
			lEndPos = 16,
			lMaxLen = 7,
},
};

 // The key spans every column, so lKeyLen 18 = (7+2) + (7+2).
 CASEREQFORM_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex {	szTableName = "CASEREQFORM",
	siIdxId = 1,
	szName = "CASEREQFORM_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 2,
	lKeyLen = 18,
	siColIdxId = new short[] { 1, 2, },},
};

 // lRecSize 18, FormCode's lEndPos 16 plus two, equals lKeyLen because the key covers the whole
 // record.
 CASEREQFORM_tab = new stHdrOO4Otbl {szTableName = "CASEREQFORM",
  siNumCol = 2,
  lRecSize = 18,
  lBufSize = 22,
  pColumn = CASEREQFORM_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,  pIndex = CASEREQFORM_idx, };
        

        }

   

    }

}
