/*
 * Builds an in-memory definition of the CARADJ table: five column descriptors, a primary index
 * spanning the first three columns, and a table header that holds both lists. The constructor
 * fills the lists before the header. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class CARADJ
    {
       public List<stHdrOO4Ocol> CARADJ_col { get; set; }
       public List<stHdrOO4Oindex> CARADJ_idx { get; set; }
       public stHdrOO4Otbl CARADJ_tab { get; set; }


       public stHdrOO4Otbl GetTableDefn()
       {
           return CARADJ_tab;
       }
        public CARADJ ()
        {
            // lMaxLen is lPrec plus one for the siType 96 columns: PayeeIdCode has precision 15
            // and takes 16 bytes, 18–34.
            CARADJ_col = new List<stHdrOO4Ocol>()
            { 
			new stHdrOO4Ocol {	siColId = 1,
			szName = "CAReason",
			siType = 96,
			lPrec = 6,
			lBegPos = 0,
			lEndPos = 7,
			lMaxLen = 7,}
			, new stHdrOO4Ocol {	siColId = 2,
			szName = "Company",
			siType = 96,
			lPrec = 6,
			lBegPos = 9,
			lEndPos = 16,
			lMaxLen = 7,}
			, new stHdrOO4Ocol {	siColId = 3,
			szName = "PayeeIdCode",
			siType = 96,
			lPrec = 15,
			lBegPos = 18,
			lEndPos = 34,
			lMaxLen = 16,}
			, new stHdrOO4Ocol {	siColId = 4,
			szName = "AdjType",
			siType = 2,
			lPrec = 5,
			lBegPos = 36,
			lEndPos = 44,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 5,
			szName = "AdjCode",
			siType = 96,
			lPrec = 6,
			lBegPos = 46,
			lEndPos = 53,
			lMaxLen = 7,
},
};

 // lKeyLen adds each key column's lMaxLen plus two: (7+2) + (7+2) + (16+2) = 36 for CAReason,
 // Company and PayeeIdCode.
 CARADJ_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex {	szTableName = "CARADJ",
	siIdxId = 1,
	szName = "CARADJ_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 3,
	lKeyLen = 36,
	siColIdxId = new short[] { 1, 2, 3, },},
};

 // lRecSize 55 is AdjCode's lEndPos 53 plus two.
 CARADJ_tab = new stHdrOO4Otbl {szTableName = "CARADJ",
  siNumCol = 5,
  lRecSize = 55,
  lBufSize = 70,
  pColumn = CARADJ_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,  pIndex = CARADJ_idx, };
        

        }

   

    }

}
