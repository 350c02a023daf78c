/*
 * Builds an in-memory definition of the CAPREQBI table: eleven column descriptors with byte
 * offsets, two indexes and a table header tying them together. One index is a non-unique key on
 * CApReq (column 2), and the other is the primary key on column 1. The constructor must build both
 * lists before the header, because the header takes them as they are. GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class CAPREQBI
    {
       public List<stHdrOO4Ocol> CAPREQBI_col { get; set; }
       public List<stHdrOO4Oindex> CAPREQBI_idx { get; set; }
       public stHdrOO4Otbl CAPREQBI_tab { get; set; }


       /// <summary>
       /// Returns the current CAPREQBI_tab; replacing that property through its public setter
       /// changes what this returns.
       /// </summary>
       public stHdrOO4Otbl GetTableDefn()
       {
           return CAPREQBI_tab;
       }
        public CAPREQBI ()
        {
            // For siType 96 columns, lMaxLen is lPrec plus one (Location 6 gives 7, BillingId 10
            // gives 11, Discipline 15 gives 16). Every siType 2 column takes 8 bytes whatever its
            // lPrec.
            CAPREQBI_col = new List<stHdrOO4Ocol>()
            { 
			new stHdrOO4Ocol {	siColId = 1,
			szName = "CApReqBi",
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
			szName = "Clinic",
			siType = 2,
			lPrec = 10,
			lBegPos = 20,
			lEndPos = 28,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 4,
			szName = "Practice",
			siType = 2,
			lPrec = 5,
			lBegPos = 30,
			lEndPos = 38,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 5,
			szName = "Location",
			siType = 96,
			lPrec = 6,
			lBegPos = 40,
			lEndPos = 47,
			lMaxLen = 7,}
			, new stHdrOO4Ocol {	siColId = 6,
			szName = "BillingId",
			siType = 96,
			lPrec = 10,
			lBegPos = 49,
			lEndPos = 60,
			lMaxLen = 11,}
			, new stHdrOO4Ocol {	siColId = 7,
			szName = "IsMedical",
			siType = 2,
			lPrec = 5,
			lBegPos = 62,
			lEndPos = 70,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 8,
			szName = "PolicyId1",
			siType = 2,
			lPrec = 10,
			lBegPos = 72,
			lEndPos = 80,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 9,
			szName = "PolicyId2",
			siType = 2,
			lPrec = 10,
			lBegPos = 82,
			lEndPos = 90,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 10,
			szName = "PolicyId3",
			siType = 2,
			lPrec = 10,
			lBegPos = 92,
			lEndPos = 100,
			lMaxLen = 8,}
			, new stHdrOO4Ocol {	siColId = 11,
			szName = "Discipline",
			siType = 96,
			lPrec = 15,
			lBegPos = 102,
			lEndPos = 118,
			lMaxLen = 16,
},
};

 // siColIdxId holds siColId values, not list positions: the first index keys on column 2, CApReq.
 // Each key is 8 bytes plus two, giving lKeyLen 10.
 CAPREQBI_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex {	szTableName = "CAPREQBI",
	siIdxId = 1,
	szName = "CAPREQBI_CAPREQ",
	siPrimary = 0,
	siUnique = 0,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 2, },},new stHdrOO4Oindex {	szTableName = "CAPREQBI",
	siIdxId = 2,
	szName = "CAPREQBI_PRIMARY",
	siPrimary = 1,
	siUnique = 1,
	siFldsInKey = 1,
	lKeyLen = 10,
	siColIdxId = new short[] { 1, },},
};

 // siPrimaryIdx 1 is the zero-based position of CAPREQBI_PRIMARY in pIndex, where it comes second.
 // lRecSize 120 is Discipline's lEndPos 118 plus two.
 CAPREQBI_tab = new stHdrOO4Otbl {szTableName = "CAPREQBI",
  siNumCol = 11,
  lRecSize = 120,
  lBufSize = 166,
  pColumn = CAPREQBI_col,
  siNumIdx = 2,
  siPrimaryIdx = 1,  pIndex = CAPREQBI_idx, };
        

        }

   

    }

}
