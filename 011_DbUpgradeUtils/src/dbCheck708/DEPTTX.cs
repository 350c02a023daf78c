/*
 * Describes the DEPTTX table: six columns, a primary index on Batch, Department and HistoryLast,
 * and the descriptor built from them in the constructor for GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class DEPTTX
    {

          public List<stHdrOO4Ocol> DEPTTX_col { get; set; }
       
        public List<stHdrOO4Oindex> DEPTTX_idx { get; set; }

        public stHdrOO4Otbl DEPTTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPTTX_tab;
        }


        public DEPTTX()
        {
                    //list of columns for this table
                    DEPTTX_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {
		// Department takes 7 bytes at 10–17, so every later column sits at an odd offset:
		// HistoryLast starts at 19 and InDeptLast at 29. The Last and Prior pairs repeat the same
		// types and precisions, 10 then 5.
		siColId = 1,
		szName = "Batch",
		siType = 2,
		lPrec = 10, 
		lBegPos = 0, 
		lEndPos = 8, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 2,
		szName = "Department",
		siType = 96,
		lPrec = 6, 
		lBegPos = 10, 
		lEndPos = 17, 
		lMaxLen = 7
	},
	new stHdrOO4Ocol() {
		siColId = 3,
		szName = "HistoryLast",
		siType = 2,
		lPrec = 10, 
		lBegPos = 19, 
		lEndPos = 27, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 4,
		szName = "InDeptLast",
		siType = 2,
		lPrec = 5, 
		lBegPos = 29, 
		lEndPos = 37, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 5,
		szName = "HistoryPrior",
		siType = 2,
		lPrec = 10, 
		lBegPos = 39, 
		lEndPos = 47, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 6,
		szName = "InDeptPrior",
		siType = 2,
		lPrec = 5, 
		lBegPos = 49, 
		lEndPos = 57, 
		lMaxLen = 8
	}
};



                    
                     //list of indexes for table
                    List<stHdrOO4Oindex> ltDEPTTXIndices = new List<stHdrOO4Oindex>(){
 new stHdrOO4Oindex { szTableName = "DEPTTX",siIdxId = 1,szName = "DEPTTX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 3,lKeyLen = 29,siColIdxId=new short[]{	1,	2,	3}	}
};
                    // Key length 29 is 10 for Batch, 9 for Department and 10 for HistoryLast; the
                    // InDept and Prior columns lie outside the key.
                    DEPTTX_idx = ltDEPTTXIndices;


                    // lRecSize 59 is InDeptPrior's end, 57, plus two; siPrimaryIdx 0 points at the
                    // only index.
                    DEPTTX_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DEPTTX",
                        siNumCol = 6,
                        lRecSize = 59,
                        lBufSize = 82,
                        pColumn = DEPTTX_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = DEPTTX_idx
                    };

        }


    }

}
