/*
 * Builds an in-memory definition of the CAREASON table: five column descriptors, a primary index
 * on CAReason, and a table header holding both lists. The constructor must create the lists before
 * the header that stores them. GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class CAREASON
    {
       public List<stHdrOO4Ocol> CAREASON_col { get; set; }
       public List<stHdrOO4Oindex> CAREASON_idx { get; set; }
       public stHdrOO4Otbl CAREASON_tab { get; set; }


       public stHdrOO4Otbl GetTableDefn()
       {
           return CAREASON_tab;
       }
        public CAREASON ()
        {
            // Description, an siType 1 column with precision 200, takes 201 bytes (9–210). Type
            // therefore starts at 212, two bytes after it.
            CAREASON_col = new List<stHdrOO4Ocol>()
            { 
			new stHdrOO4Ocol {	siColId = 1,
			szName = "CAReason",
			siType = 96,
			lPrec = 6,
			lBegPos = 0,
			lEndPos = 7,
			lMaxLen = 7,}
			, new stHdrOO4Ocol {	siColId = 2,
			szName = "Description",
			siType = 1,
			lPrec = 200,
			lBegPos = 9,
			lEndPos = 210,
			lMaxLen = 201,}
			, new stHdrOO4Ocol {	siColId = 3,
			szName = "Type",
			siType = 2,
			lPrec = 5,
			lBegPos = 212,
			lEndPos = 220,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 4,
			szName = "GroupCode",
			siType = 96,
			lPrec = 6,
			lBegPos = 222,
			lEndPos = 229,
			lMaxLen = 7,}
			, new stHdrOO4Ocol {	siColId = 5,
			szName = "Inactive",
			siType = 2,
			lPrec = 5,
			lBegPos = 231,
			lEndPos = 239,
			lMaxLen = 8,
},
};

 // lKeyLen 9 is CAReason's 7 bytes plus two.
 CAREASON_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex {	szTableName = "CAREASON",
	siIdxId = 1,
	szName = "CAREASON_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 9,
	siColIdxId = new short[] { 1, },},
};

 // lRecSize 241 is Inactive's lEndPos 239 plus two.
 CAREASON_tab = new stHdrOO4Otbl {szTableName = "CAREASON",
  siNumCol = 5,
  lRecSize = 241,
  lBufSize = 250,
  pColumn = CAREASON_col,
  siNumIdx = 1,
  siPrimaryIdx = 0,  pIndex = CAREASON_idx, };
        

        }

   

    }

}
