/*
 * Builds a fixed description of the INDICAT table: fourteen column entries mixing 51-byte siType 1
 * columns with 8-byte siType 2 columns, one unique primary index on the Indicat column, and a
 * table header that GetTableDefn returns. The constructor fills the column list, then the index
 * list, then the header that refers to both. That order is needed because the header reads the two
 * properties when it is created.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INDICAT
    {
        
        public List<stHdrOO4Ocol> INDICAT_col 
        { 
			get;
            set;
        }
        public List<stHdrOO4Oindex> INDICAT_idx 
        { 
			get;
            set;
        }
		public stHdrOO4Otbl INDICAT_tab
		{ 
			get;
            set;
        }
		
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDICAT_tab;
        }

        public INDICAT()
        {
            // Offsets step by lMaxLen plus 2, so Description, starting at 10 with 51 bytes, ends
            // at 61 and IndicatorType starts at 63; widening a column means moving every later
            // column by the same amount.
            this.INDICAT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol() {siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51},
                new stHdrOO4Ocol() {siColId = 3, szName = "IndicatorType", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51},
                new stHdrOO4Ocol() {siColId = 5, szName = "RefreshTime", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 6, szName = "PatientBased", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 7, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 8, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 10, szName = "IsIntervention", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 11, szName = "DetailFunction", siType = 1, lPrec = 50, lBegPos = 186, lEndPos = 237, lMaxLen = 51},
                new stHdrOO4Ocol() {siColId = 12, szName = "EventInputData", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 13, szName = "RefreshType", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 14, szName = "NeedAdditionalParams", siType = 2, lPrec = 5, lBegPos = 259, lEndPos = 267, lMaxLen = 8}};

            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            // siColIdxId holds the siColId value 1, not a list position, so the key is the Indicat
            // column; its lKeyLen of 10 is that column's 8 bytes plus 2.
            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "INDICAT",
                siIdxId = 1,
                szName = "INDICAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}});
      		this.INDICAT_idx = lidx;

            // lRecSize 269 is the last column's lEndPos of 267 plus 2; lBufSize is a separate
            // literal not worked out from the columns here.
            this.INDICAT_tab = new stHdrOO4Otbl(){ 
				szTableName = "INDICAT", 
				siNumCol = 14, 
				lRecSize = 269, 
				lBufSize = 338, 
				pColumn = this.INDICAT_col, 
				siNumIdx = 1, 
				siPrimaryIdx = 0, 
				pIndex = this.INDICAT_idx} ;
    	}
    }    
}
