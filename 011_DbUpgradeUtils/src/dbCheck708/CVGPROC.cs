/*
 * Holds the CVGPROC layout: three columns, one index and a table descriptor that points at both,
 * all built from literals in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class CVGPROC
    {

          public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
       
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }

        public stHdrOO4Otbl CVGPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CVGPROC_tab;
        }


        public CVGPROC()
        {
                    //list of columns for this table
                    CVGPROC_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {
		// Procedure is type 96 with precision 7, stored in 8 bytes (precision plus one), so it
		// ends at 8 and Coverage starts at 10.
		siColId = 1,
		szName = "Procedure",
		siType = 96,
		lPrec = 7, 
		lBegPos = 0, 
		lEndPos = 8, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 2,
		szName = "Coverage",
		siType = 2,
		lPrec = 10, 
		lBegPos = 10, 
		lEndPos = 18, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 3,
		szName = "PolIns",
		siType = 2,
		lPrec = 10, 
		lBegPos = 20, 
		lEndPos = 28, 
		lMaxLen = 8
	}
};



                    
                     //list of indexes for table
                    List<stHdrOO4Oindex> ltCVGPROCIndices = new List<stHdrOO4Oindex>(){
 new stHdrOO4Oindex { szTableName = "CVGPROC",siIdxId = 1,szName = "CVGPROC_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 3,lKeyLen = 30,siColIdxId=new short[]{	1,	2,	3}	}
};
                    // The single primary index covers all three columns in order, and its key
                    // length of 30 is three times 8+2.
                    CVGPROC_idx = ltCVGPROCIndices;


                    // lRecSize 30 is PolIns's end, 28, plus two; if a column or index is added,
                    // the count fields must change with the lists.
                    CVGPROC_tab = new stHdrOO4Otbl
                    {
                        szTableName = "CVGPROC",
                        siNumCol = 3,
                        lRecSize = 30,
                        lBufSize = 42,
                        pColumn = CVGPROC_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = CVGPROC_idx
                    };

        }


    }

}
