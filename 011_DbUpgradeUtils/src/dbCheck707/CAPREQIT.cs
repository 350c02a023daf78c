/*
 * Builds an in-memory definition of the CAPREQIT table: six column descriptors, three indexes and
 * a table header. The indexes are a non-unique key on CApReq, the primary key on column 1, and a
 * non-unique two-column key on Type and Id. The constructor fills the columns, then the indexes,
 * then the header that holds both lists. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class CAPREQIT
    {
       public List<stHdrOO4Ocol> CAPREQIT_col { get; set; }
       public List<stHdrOO4Oindex> CAPREQIT_idx { get; set; }
       public stHdrOO4Otbl CAPREQIT_tab { get; set; }


       public stHdrOO4Otbl GetTableDefn()
       {
           return CAPREQIT_tab;
       }
        public CAPREQIT ()
        {
            // Each column occupies lMaxLen bytes from lBegPos, with two bytes before the next one:
            // CApReqIt 0–8, CApReq 10–18.
            CAPREQIT_col = new List<stHdrOO4Ocol>()
            { 
			new stHdrOO4Ocol {	siColId = 1,
			szName = "CApReqIt",
			siType = 2,
			lPrec = 10,
			lBegPos = 0,
			lEndPos = 8,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 2,
			szName = "CApReq",
			siType = 2,
			lPrec = 10,
			lBegPos = 10,
			lEndPos = 18,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 3,
			szName = "Type",
			siType = 2,
			lPrec = 5,
			lBegPos = 20,
			lEndPos = 28,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 4,
			szName = "Id",
			siType = 2,
			lPrec = 10,
			lBegPos = 30,
			lEndPos = 38,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 5,
			szName = "Status",
			siType = 2,
			lPrec = 5,
			lBegPos = 40,
			lEndPos = 48,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 6,
			szName = "UpdateAudit",
			siType = 2,
			lPrec = 10,
			lBegPos = 50,
			lEndPos = 58,
			lMaxLen = 8,
},
};

 // siFldsInKey must equal the number of entries in siColIdxId. CAPREQIT_TYPEID keys on columns 3
 // and 4, each 8 bytes plus two, so lKeyLen is 20.
 CAPREQIT_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex {	szTableName = "CAPREQIT",
	siIdxId = 1,
	szName = "CAPREQIT_CAPREQ",
	siPrimary = 0,
	siUnique = 0,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 2, },},new stHdrOO4Oindex {	szTableName = "CAPREQIT",
	siIdxId = 2,
	szName = "CAPREQIT_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 1, },},new stHdrOO4Oindex {	szTableName = "CAPREQIT",
	siIdxId = 3,
	szName = "CAPREQIT_TYPEID",
	siPrimary = 0,
	siUnique = 0,
	siFldsInKey = 2,
	lKeyLen = 20,
	siColIdxId = new short[] { 3, 4, },},
};

 // siNumCol 6 and siNumIdx 3 match the list counts. siPrimaryIdx 1 selects the second list entry,
 // CAPREQIT_PRIMARY. lRecSize 60 is 58 plus two.
 CAPREQIT_tab = new stHdrOO4Otbl {szTableName = "CAPREQIT",
  siNumCol = 6,
  lRecSize = 60,
  lBufSize = 90,
  pColumn = CAPREQIT_col,
  siNumIdx = 3,
  siPrimaryIdx = 1,  pIndex = CAPREQIT_idx, };
        

        }

   

    }

}
