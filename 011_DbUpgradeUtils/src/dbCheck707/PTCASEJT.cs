/*
 * Describes the four-column PTCASEJT table. The constructor builds its column list, then its two
 * indexes, then the table descriptor over both, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck707
{
    public class PTCASEJT
    {
        public List<stHdrOO4Ocol> PTCASEJT_col { get; set; }
        public List<stHdrOO4Oindex> PTCASEJT_idx { get; set; }
        public stHdrOO4Otbl PTCASEJT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTCASEJT_tab; }

        public PTCASEJT()
        {
            // All four columns are type 2 at 8 bytes each, placed every 10 bytes, so the last ends
            // at 38 and lRecSize is 40.
            this.PTCASEJT_col = new List<stHdrOO4Ocol>
                { new stHdrOO4Ocol(){siColId = 1, szName="PtCase", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 2, szName="Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 3, szName="Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
					  new stHdrOO4Ocol(){siColId = 4, szName="NeedAnesVitals", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8} };

            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // The primary key spans three columns. Its lKeyLen 30 is 10 per field, not the sum of
            // the lPrec values 10 + 5 + 10 = 25. The TYPEKEY below follows the same rule, with 2
            // fields giving 20.
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCASEJT", 
					siIdxId = 1, 
					szName="PTCASEJT_PRIMARY", 
					siPrimary = 1, 
					siUnique = 1, 
					siFldsInKey = 3, 
					lKeyLen = 30,
					siColIdxId = new short[]{1, 2, 3}});
            tmpIndexList.Add(new stHdrOO4Oindex(){ 
					szTableName="PTCASEJT", 
					siIdxId = 2, 
					szName="PTCASEJT_TYPEKEY", 
					siPrimary = 0, 
					siUnique = 0, 
					siFldsInKey = 2, 
					lKeyLen = 20,
					siColIdxId = new short[]{2, 3}});
            PTCASEJT_idx = tmpIndexList;

            PTCASEJT_tab = new stHdrOO4Otbl(){
				szTableName = "PTCASEJT", 
				siNumCol = 4, 
				lRecSize = 40, 
				lBufSize = 58, 
				pColumn = PTCASEJT_col, 
				siNumIdx = 2,
				siPrimaryIdx = 0, 
				pIndex = PTCASEJT_idx};
        }
    }
    
}
