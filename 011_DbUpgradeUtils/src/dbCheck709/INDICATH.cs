/*
 * Builds a fixed description of the INDICATH table: sixteen column entries, a unique primary index
 * on its first column, and a table header returned by GetTableDefn. Its columns share names with
 * those of INDICAT but have their own ids and offsets, since IndicatH takes the first slot and
 * pushes Indicat to siColId 2 at offset 10. Counts, offsets and sizes are literals kept in step
 * with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INDICATH
    {
        
        public List<stHdrOO4Ocol> INDICATH_col 
        { 
			get;
            set;
        }
        public List<stHdrOO4Oindex> INDICATH_idx 
        { 
			get;
            set;
        }
		public stHdrOO4Otbl INDICATH_tab
		{ 
			get;
            set;
        }
		
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDICATH_tab;
        }

        public INDICATH()
        {
            // ModifiedDate has siType 12 with lPrec 1 and still takes 8 bytes, from 206 to 214, so
            // the next column, DetailFunction, begins at 216.
            this.INDICATH_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol() {siColId = 1, szName = "IndicatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51},
                new stHdrOO4Ocol() {siColId = 4, szName = "IndicatorType", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 5, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 83, lEndPos = 134, lMaxLen = 51},
                new stHdrOO4Ocol() {siColId = 6, szName = "RefreshTime", siType = 2, lPrec = 10, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 7, szName = "PatientBased", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 8, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 9, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 12, szName = "IsIntervention", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 13, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 206, lEndPos = 214, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 14, szName = "DetailFunction", siType = 1, lPrec = 50, lBegPos = 216, lEndPos = 267, lMaxLen = 51},
                new stHdrOO4Ocol() {siColId = 15, szName = "EventInputData", siType = 2, lPrec = 5, lBegPos = 269, lEndPos = 277, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 16, szName = "RefreshType", siType = 2, lPrec = 5, lBegPos = 279, lEndPos = 287, lMaxLen = 8}};

            List<stHdrOO4Oindex> lidx = new List<stHdrOO4Oindex>();

            // The key column is siColId 1, IndicatH, not the Indicat column at id 2 that the
            // INDICAT table keys on.
            lidx.Add(new stHdrOO4Oindex() {
                szTableName = "INDICATH",
                siIdxId = 1,
                szName = "INDICATH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}});
      		this.INDICATH_idx = lidx;

            // siNumCol 16 counts the entries above, and lRecSize 289 is RefreshType's lEndPos of
            // 287 plus 2. A caller that reassigns INDICATH_col or INDICATH_idx afterwards leaves
            // pColumn and pIndex holding the lists set here.
            this.INDICATH_tab = new stHdrOO4Otbl(){ 
				szTableName = "INDICATH", 
				siNumCol = 16, 
				lRecSize = 289, 
				lBufSize = 370, 
				pColumn = this.INDICATH_col, 
				siNumIdx = 1, 
				siPrimaryIdx = 0, 
				pIndex = this.INDICATH_idx} ;
    	}
    }    
}
