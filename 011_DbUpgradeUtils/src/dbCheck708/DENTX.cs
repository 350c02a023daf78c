/*
 * Describes the DENTX table. The constructor lays out five columns at fixed offsets, one primary
 * index on Id, and a descriptor that ties them together for GetTableDefn. The descriptor is built
 * last because it reads the column and index properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class DENTX
    {

          public List<stHdrOO4Ocol> DENTX_col { get; set; }
       
        public List<stHdrOO4Oindex> DENTX_idx { get; set; }

        public stHdrOO4Otbl DENTX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DENTX_tab;
        }


        public DENTX()
        {
                    //list of columns for this table
                    DENTX_col = new List<stHdrOO4Ocol>() {
	new stHdrOO4Ocol() {
		// Type 2 columns take 8 bytes whatever their precision: Freq and ConsultantType have
		// precision 5 but still span 30–38 and 40–48.
		siColId = 1,
		szName = "Id",
		siType = 2,
		lPrec = 10, 
		lBegPos = 0, 
		lEndPos = 8, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 2,
		szName = "StartDtxCode",
		siType = 96,
		lPrec = 7, 
		lBegPos = 10, 
		lEndPos = 18, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 3,
		szName = "EndDtxCode",
		siType = 96,
		lPrec = 7, 
		lBegPos = 20, 
		lEndPos = 28, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 4,
		szName = "Freq",
		siType = 2,
		lPrec = 5, 
		lBegPos = 30, 
		lEndPos = 38, 
		lMaxLen = 8
	},
	new stHdrOO4Ocol() {
		siColId = 5,
		szName = "ConsultantType",
		siType = 2,
		lPrec = 5, 
		lBegPos = 40, 
		lEndPos = 48, 
		lMaxLen = 8
	}
};



                    
                     //list of indexes for table
                    List<stHdrOO4Oindex> ltDENTXIndices = new List<stHdrOO4Oindex>(){
 new stHdrOO4Oindex { szTableName = "DENTX",siIdxId = 1,szName = "DENTX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId=new short[]{	1}	}
};
                    // The key is column 1 alone, so lKeyLen is its 8 bytes plus two, giving 10.
                    DENTX_idx = ltDENTXIndices;


                    // lRecSize 50 is ConsultantType's end, 48, plus two; siPrimaryIdx 0 selects
                    // the only index in the list.
                    DENTX_tab = new stHdrOO4Otbl
                    {
                        szTableName = "DENTX",
                        siNumCol = 5,
                        lRecSize = 50,
                        lBufSize = 66,
                        pColumn = DENTX_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = DENTX_idx
                    };

        }


    }

}
