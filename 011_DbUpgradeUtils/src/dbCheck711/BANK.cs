/*
 * Defines an eleven-column table layout with one unique primary index over the first column. The
 * constructor builds the columns, then the index, then the table header, so the header can point
 * at both lists. GetTableDefn returns that header, and callers reach the columns and the index
 * through pColumn and pIndex.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class BANK
    {
	    public List<stHdrOO4Ocol> BANK_col {get;set;}
	    public List<stHdrOO4Oindex> BANK_idx {get;set;}
	    public stHdrOO4Otbl BANK_tab {get;set;}

	    public stHdrOO4Otbl GetTableDefn()
	    {
		    return BANK_tab;
	    }
	    
	    public BANK()
	    {
		    // Offsets are cumulative: each column starts two bytes after the previous lEndPos.
		    // Bank spans 0–7, so Name begins at 9. For siType 96 and 1 columns, lMaxLen is lPrec +
		    // 1 (Name 30 → 31), while the siType 2 columns use lMaxLen 8.
		    BANK_col = new List<stHdrOO4Ocol> {
			    new stHdrOO4Ocol {
				    siColId = 1,
				    szName = "Bank",
				    siType = 96,
				    lPrec = 6,
				    lBegPos = 0,
				    lEndPos = 7,
				    lMaxLen = 7},
			    new stHdrOO4Ocol {
				    siColId = 2,
				    szName = "Name",
				    siType = 96,
				    lPrec = 30,
				    lBegPos = 9,
				    lEndPos = 40,
				    lMaxLen = 31},
			    new stHdrOO4Ocol {
				    siColId = 3,
				    szName = "Address1",
				    siType = 96,
				    lPrec = 30,
				    lBegPos = 42,
				    lEndPos = 73,
				    lMaxLen = 31},
			    new stHdrOO4Ocol {
				    siColId = 4,
				    szName = "Address2",
				    siType = 96,
				    lPrec = 30,
				    lBegPos = 75,
				    lEndPos = 106,
				    lMaxLen = 31},
			    new stHdrOO4Ocol {
				    siColId = 5,
				    szName = "City",
				    siType = 96,
				    lPrec = 24,
				    lBegPos = 108,
				    lEndPos = 133,
				    lMaxLen = 25},
			    new stHdrOO4Ocol {
				    siColId = 6,
				    szName = "Province",
				    siType = 96,
				    lPrec = 6,
				    lBegPos = 135,
				    lEndPos = 142,
				    lMaxLen = 7},
			    new stHdrOO4Ocol {
				    siColId = 7,
				    szName = "Postal",
				    siType = 96,
				    lPrec = 15,
				    lBegPos = 144,
				    lEndPos = 160,
				    lMaxLen = 16},
			    new stHdrOO4Ocol {
				    siColId = 8,
				    szName = "AddressOther",
				    siType = 96,
				    lPrec = 15,
				    lBegPos = 162,
				    lEndPos = 178,
				    lMaxLen = 16},
			    new stHdrOO4Ocol {
				    siColId = 9,
				    szName = "Inactive",
				    siType = 2,
				    lPrec = 5,
				    lBegPos = 180,
				    lEndPos = 188,
				    lMaxLen = 8},
			    new stHdrOO4Ocol {
				    siColId = 10,
				    szName = "IsEFT",
				    siType = 2,
				    lPrec = 5,
				    lBegPos = 190,
				    lEndPos = 198,
				    lMaxLen = 8},
			    new stHdrOO4Ocol {
				    siColId = 11,
				    szName = "EFTAccNumber",
				    siType = 1,
				    lPrec = 21,
				    lBegPos = 200,
				    lEndPos = 222,
				    lMaxLen = 22},
		    };
		    
		    // lKeyLen 9 is the Bank column's lMaxLen of 7 plus the same two-byte step used between
		    // columns. siColIdxId lists siColId values, here only column 1.
		    BANK_idx = new List<stHdrOO4Oindex> {
			    new stHdrOO4Oindex {
				    szTableName = "BANK",
				    siIdxId = 1,
				    szName = "BANK_PRIMARY",
				    siPrimary = 1,
				    siUnique = 1,
				    siFldsInKey = 1,
				    lKeyLen = 9,
				    siColIdxId = new short[] {
					    1,
				    }},
		};
		    
		    // lRecSize 224 is EFTAccNumber's lEndPos, 222, plus two. If either list changes,
		    // siNumCol and siNumIdx must be updated to the counts in BANK_col and BANK_idx.
		    BANK_tab = new stHdrOO4Otbl 
		    {
			    szTableName = "BANK", 
			    siNumCol = 11, 
			    lRecSize = 224,
			    lBufSize = 250,
			    pColumn = BANK_col, 
			    siNumIdx = 1, 
			    siPrimaryIdx = 0, 
			    pIndex = BANK_idx 
		    };
	    }
    }
}
