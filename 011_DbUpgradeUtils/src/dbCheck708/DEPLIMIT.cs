/*
 * Describes the DEPLIMIT table as twelve columns at fixed offsets plus one composite primary
 * index, which the constructor gathers into the descriptor returned by GetTableDefn. The offsets
 * are chained. Inserting or resizing a column therefore means shifting every later lBegPos and
 * lEndPos, and the record size too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class DEPLIMIT
    {

          public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
       
        public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }

        public stHdrOO4Otbl DEPLIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPLIMIT_tab;
        }


        public DEPLIMIT()
        {
                    //list of columns for this table
                    DEPLIMIT_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {
		// Offsets follow lEndPos = lBegPos + lMaxLen with a two-byte gap: Category holds 6 in 7
		// bytes at 30–37, which moves Limit to 39 instead of 40. Type 2 columns with precision 0
		// still take 8 bytes.
		siColId = 1,
		szName = "PolicyId",
		siType = 2,
		lPrec = 10, 
		lBegPos = 0, 
		lEndPos = 8, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 2,
		szName = "Patient",
		siType = 2,
		lPrec = 10, 
		lBegPos = 10, 
		lEndPos = 18, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 3,
		szName = "Id",
		siType = 2,
		lPrec = 10, 
		lBegPos = 20, 
		lEndPos = 28, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 4,
		szName = "Category",
		siType = 96,
		lPrec = 6, 
		lBegPos = 30, 
		lEndPos = 37, 
		lMaxLen = 7
	},
	new stHdrOO4Ocol() {
		siColId = 5,
		szName = "Limit",
		siType = 2,
		lPrec = 0, 
		lBegPos = 39, 
		lEndPos = 47, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 6,
		szName = "Description",
		siType = 96,
		lPrec = 30, 
		lBegPos = 49, 
		lEndPos = 80, 
		lMaxLen = 31
	},
	new stHdrOO4Ocol() {
		siColId = 7,
		szName = "LimitBalance",
		siType = 2,
		lPrec = 0, 
		lBegPos = 82, 
		lEndPos = 90, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 8,
		szName = "Deduct",
		siType = 2,
		lPrec = 0, 
		lBegPos = 92, 
		lEndPos = 100, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 9,
		szName = "DeductBalance",
		siType = 2,
		lPrec = 0, 
		lBegPos = 102, 
		lEndPos = 110, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 10,
		szName = "ResetDate",
		siType = 12,
		lPrec = 1, 
		lBegPos = 112, 
		lEndPos = 120, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 11,
		szName = "CoverageId",
		siType = 2,
		lPrec = 10, 
		lBegPos = 122, 
		lEndPos = 130, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 12,
		szName = "LimitOnPatient",
		siType = 2,
		lPrec = 5, 
		lBegPos = 132, 
		lEndPos = 140, 
		lMaxLen = 8
	}
};



                    
                     //list of indexes for table
                    List<stHdrOO4Oindex> ltDEPLIMITIndices = new List<stHdrOO4Oindex>(){
 new stHdrOO4Oindex { szTableName = "DEPLIMIT",siIdxId = 1,szName = "DEPLIMIT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 5,lKeyLen = 49,siColIdxId=new short[]{	1,	2,	3,	4,	11}	}
};
                    // The primary key skips columns 5 to 10 and ends with CoverageId, column 11.
                    // Its length of 49 is four 8-byte parts at 10 each plus Category's 7+2, and
                    // siFldsInKey 5 must match the five entries.
                    DEPLIMIT_idx = ltDEPLIMITIndices;


                    // lRecSize 142 is LimitOnPatient's end, 140, plus two, and siNumCol 12 must
                    // equal the column list's count.
                    DEPLIMIT_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DEPLIMIT",
                        siNumCol = 12,
                        lRecSize = 142,
                        lBufSize = 194,
                        pColumn = DEPLIMIT_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = DEPLIMIT_idx
                    };

        }


    }

}
