/*
 * Describes the one-column PROPCID2 table, keyed by its only column, and returns it through
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PROPCID2
    {
public List<stHdrOO4Ocol> PROPCID2_col { get; set; } 
public List<stHdrOO4Oindex> PROPCID2_idx { get; set; }
public stHdrOO4Otbl PROPCID2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROPCID2_tab;
        }

        public PROPCID2()
{
PROPCID2_col = new  List<stHdrOO4Ocol>()
{
	new   stHdrOO4Ocol () {
 		// ChartId has lPrec 10 and lMaxLen 11 and spans 0 to 11. The record size of 13 and the
 		// primary key length of 13 are both that lMaxLen plus two.
 		siColId = 1,
 		szName = @"ChartId",
 		siType = 96,
 		lPrec = 10,
 		lBegPos = 0,
 		lEndPos = 11,
 		lMaxLen = 11,
	},
}; // List PROPCID2_col
PROPCID2_idx = new    List<stHdrOO4Oindex>()
{
	new   stHdrOO4Oindex () {
 		szTableName = @"PROPCID2",
 		siIdxId = 1,
 		szName = @"PROPCID2_PRIMARY",
 		siPrimary = 1,
 		siUnique = 1,
 		siFldsInKey = 1,
 		lKeyLen = 13,
 		siColIdxId = new short[] {
 			1,
		}, // New Array
	},
}; // List PROPCID2_idx
// siPrimaryIdx 0 points at the sole index entry.
PROPCID2_tab = new stHdrOO4Otbl() {
 	szTableName = @"PROPCID2",
 	siNumCol = 1,
 	lRecSize = 13,
 	lBufSize = 14,
 	pColumn = PROPCID2_col,
 	siNumIdx = 1,
 	siPrimaryIdx = 0,
 	pIndex = PROPCID2_idx,
};  // End table       
} // End Constructor	
    } // End Class
} // End Namespace
