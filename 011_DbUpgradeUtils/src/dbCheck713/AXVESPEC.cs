/*
 * Defines the two-column AXVESPEC table layout and its primary index on Code, and exposes them
 * through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713 {
    public class AXVESPEC {
        public List<stHdrOO4Ocol> AXVESPEC_col { get; set; }
        public List<stHdrOO4Oindex> AXVESPEC_idx { get; set; }
        public stHdrOO4Otbl AXVESPEC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => AXVESPEC_tab;

        public AXVESPEC(){
            AXVESPEC_col = new List<stHdrOO4Ocol>{{new stHdrOO4Ocol
{siColId = 1,szName = "Code",siType = 96,lPrec = 10,lBegPos = 0,lEndPos = 11,lMaxLen = 11}},{new stHdrOO4Ocol
{siColId = 2,szName = "Description",siType = 1,lPrec = 150,lBegPos = 13,lEndPos = 164,lMaxLen = 151}}};
            AXVESPEC_idx = new List<stHdrOO4Oindex>();
            // The key length of 13 is Code's 11 bytes plus the 2-byte gap, so it follows Code's
            // lMaxLen rather than its precision of 10; resizing Code means recomputing this value.
            AXVESPEC_idx.Add(new stHdrOO4Oindex{szTableName = "AXVESPEC",siIdxId = 1,szName = "AXVESPEC_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 13,siColIdxId = new short[] {1}});
            // Record size 166 is Description's end, 164, plus 2.
            AXVESPEC_tab = new stHdrOO4Otbl{szTableName = "AXVESPEC",siNumCol = 2,lRecSize = 166,lBufSize = 170,pColumn = AXVESPEC_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = AXVESPEC_idx};
        }
    }
}
