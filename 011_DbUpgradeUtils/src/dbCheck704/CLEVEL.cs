/*
 * Builds the fixed description of the CLEVEL record, three columns with a unique primary index on
 * CompLevel, and collects them in a header object returned by GetTableDefn, whose pColumn and
 * pIndex point at the lists created just before it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CLEVEL
    {
        public List<stHdrOO4Ocol> CLEVEL_col {get;set;}
        public List<stHdrOO4Oindex> CLEVEL_idx {get;set;}
        public stHdrOO4Otbl CLEVEL_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLEVEL_tab;
        }
        

        public CLEVEL()
        {
            // CompLevel is 7 bytes (0 to 7) and Description 31 bytes (9 to 40), so MinYear begins
            // at 42 and the record ends at 50 + 2 = 52.
            this.CLEVEL_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
new stHdrOO4Ocol(){siColId = 3, szName = "MinYear", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
            };
            
            List<stHdrOO4Oindex> erspSchema_stHdrOO4Oindex2 = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the lMaxLen of CompLevel, 7, plus 2.
            erspSchema_stHdrOO4Oindex2.Add(new stHdrOO4Oindex() {szTableName = "CLEVEL", siIdxId = 1, szName = "CLEVEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} });
            this.CLEVEL_idx = erspSchema_stHdrOO4Oindex2;
            this.CLEVEL_tab = new stHdrOO4Otbl() {szTableName = "CLEVEL", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = this.CLEVEL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLEVEL_idx};
        }
    }
}
