/*
 * Builds the AX_UPGRADE table layout of six columns with no indexes, and returns its header
 * through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713 {
    public class AX_UPGRADE {
        public List<stHdrOO4Ocol> AX_UPGRADE_col { get; set; }
        public List<stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }
        public stHdrOO4Otbl AX_UPGRADE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => AX_UPGRADE_tab;

        public AX_UPGRADE(){
            // Module takes 21 bytes (precision 20 plus one), and the five columns after it take 8
            // bytes each, from 23 to 71, so the record size is 71+2=73.
            AX_UPGRADE_col = new List<stHdrOO4Ocol>{{new stHdrOO4Ocol
{siColId = 1,szName = "Module",siType = 1,lPrec = 20,lBegPos = 0,lEndPos = 21,lMaxLen = 21}},{new stHdrOO4Ocol
{siColId = 2,szName = "Major",siType = 2,lPrec = 2,lBegPos = 23,lEndPos = 31,lMaxLen = 8}},{new stHdrOO4Ocol
{siColId = 3,szName = "Minor",siType = 2,lPrec = 2,lBegPos = 33,lEndPos = 41,lMaxLen = 8}},{new stHdrOO4Ocol
{siColId = 4,szName = "Patch",siType = 2,lPrec = 2,lBegPos = 43,lEndPos = 51,lMaxLen = 8}},{new stHdrOO4Ocol
{siColId = 5,szName = "Build",siType = 2,lPrec = 5,lBegPos = 53,lEndPos = 61,lMaxLen = 8}},{new stHdrOO4Ocol
{siColId = 6,szName = "Timestamp",siType = 12,lPrec = 1,lBegPos = 63,lEndPos = 71,lMaxLen = 8}}};
            // No index list is built, so AX_UPGRADE_idx stays null and the header carries siNumIdx
            // 0 with a null pIndex. Code that reads indexes from this definition gets null, not an
            // empty list.
            AX_UPGRADE_tab = new stHdrOO4Otbl{szTableName = "AX_UPGRADE",siNumCol = 6,lRecSize = 73,lBufSize = 106,pColumn = AX_UPGRADE_col,siNumIdx = 0,siPrimaryIdx = 0,pIndex = null};
        }
    }
}
