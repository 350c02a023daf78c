/*
 * Describes the DEPTDEF table: five columns and one primary index over the first four, which the
 * constructor collects into the descriptor that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class DEPTDEF
    {

          public List<stHdrOO4Ocol> DEPTDEF_col { get; set; }
       
        public List<stHdrOO4Oindex> DEPTDEF_idx { get; set; }

        public stHdrOO4Otbl DEPTDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPTDEF_tab;
        }


        public DEPTDEF()
        {
                    //list of columns for this table
                    DEPTDEF_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {
		// The two criteria columns each hold precision 15 in 16 bytes, so Criteria1 spans 29–45
		// and Criteria2 spans 47–63, with the usual two-byte gap.
		siColId = 1,
		szName = "Department",
		siType = 96,
		lPrec = 6, 
		lBegPos = 0, 
		lEndPos = 7, 
		lMaxLen = 7
	},
	new stHdrOO4Ocol() {
		siColId = 2,
		szName = "Type",
		siType = 2,
		lPrec = 5, 
		lBegPos = 9, 
		lEndPos = 17, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 3,
		szName = "Condition",
		siType = 2,
		lPrec = 5, 
		lBegPos = 19, 
		lEndPos = 27, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 4,
		szName = "Criteria1",
		siType = 1,
		lPrec = 15, 
		lBegPos = 29, 
		lEndPos = 45, 
		lMaxLen = 16
	},
	new stHdrOO4Ocol() {
		siColId = 5,
		szName = "Criteria2",
		siType = 1,
		lPrec = 15, 
		lBegPos = 47, 
		lEndPos = 63, 
		lMaxLen = 16
	}
};



                    
                     //list of indexes for table
                    List<stHdrOO4Oindex> ltDEPTDEFIndices = new List<stHdrOO4Oindex>(){
 new stHdrOO4Oindex { szTableName = "DEPTDEF",siIdxId = 1,szName = "DEPTDEF_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 4,lKeyLen = 47,siColIdxId=new short[]{	1,	2,	3,	4}	}
};
                    // Key length 47 adds two to each key column's lMaxLen: 9 for Department, 10
                    // each for Type and Condition, and 18 for Criteria1. Criteria2 is not part of
                    // the key.
                    DEPTDEF_idx = ltDEPTDEFIndices;


                    // lRecSize 65 is Criteria2's end, 63, plus two; siNumCol and siNumIdx must
                    // stay equal to the sizes of the two lists.
                    DEPTDEF_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DEPTDEF",
                        siNumCol = 5,
                        lRecSize = 65,
                        lBufSize = 82,
                        pColumn = DEPTDEF_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = DEPTDEF_idx
                    };

        }


    }

}
