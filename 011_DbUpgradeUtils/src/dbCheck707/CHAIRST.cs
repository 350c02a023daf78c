/*
 * Builds the CHAIRST table description: four columns, a two-column primary index, and a header
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CHAIRST
    {
        
        public  List<stHdrOO4Ocol> CHAIRST_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRST_idx { get; set; }

        public stHdrOO4Otbl CHAIRST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRST_tab;
        }

        public CHAIRST()
        {
            // CNState is 7 wide, from 20 to 27, so Audit starts at 29.
            CHAIRST_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId = 1,szName = "Chair",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},new stHdrOO4Ocol{siColId = 2,szName = "ClinicTime",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},new stHdrOO4Ocol{siColId = 3,szName = "CNState",siType = 96,lPrec = 6,lBegPos = 20,lEndPos = 27,lMaxLen = 7},new stHdrOO4Ocol{siColId = 4,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 29,lEndPos = 37,lMaxLen = 8}};
            // The key is Chair, then ClinicTime, and its lKeyLen of 20 comes from (8+2)+(8+2).
            CHAIRST_idx = new List<stHdrOO4Oindex>{new stHdrOO4Oindex{szTableName = "CHAIRST",siIdxId = 1,szName = "CHAIRST_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 20,siColIdxId = new short[]{1,2}}};
            // lRecSize 39 is Audit's lEndPos 37 plus 2. siNumCol 4 and siNumIdx 1 match the list
            // counts.
            CHAIRST_tab = new stHdrOO4Otbl{szTableName = "CHAIRST",siNumCol = 4,lRecSize = 39,lBufSize = 50,pColumn = CHAIRST_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = CHAIRST_idx};
            
        }

    }
}
