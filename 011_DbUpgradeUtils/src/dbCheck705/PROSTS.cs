/*
 * Describes the PROSTS table: a type 96 column with lPrec 6 used as the unique primary key, a type
 * 1 column and four type 2 columns. The constructor builds both lists before the table entry,
 * which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PROSTS
    {
public List<stHdrOO4Ocol> PROSTS_col { get; set; } 
public List<stHdrOO4Oindex> PROSTS_idx { get; set; }
public stHdrOO4Otbl PROSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROSTS_tab;
        }

        public PROSTS()
{
PROSTS_col = new  List<stHdrOO4Ocol>()
{
	new   stHdrOO4Ocol () {
 		// Code spans 0 to 7 with lMaxLen 7. Each of the four type 2 columns after Description
 		// takes 8 bytes plus the 2-byte gap, and the last one ends at 80.
 		siColId = 1,
 		szName = @"Code",
 		siType = 96,
 		lPrec = 6,
 		lBegPos = 0,
 		lEndPos = 7,
 		lMaxLen = 7,
	},
	new   stHdrOO4Ocol () {
 		siColId = 2,
 		szName = @"Description",
 		siType = 1,
 		lPrec = 30,
 		lBegPos = 9,
 		lEndPos = 40,
 		lMaxLen = 31,
	},
	new   stHdrOO4Ocol () {
 		siColId = 3,
 		szName = @"Show",
 		siType = 2,
 		lPrec = 5,
 		lBegPos = 42,
 		lEndPos = 50,
 		lMaxLen = 8,
	},
	new   stHdrOO4Ocol () {
 		siColId = 4,
 		szName = @"Resolved",
 		siType = 2,
 		lPrec = 5,
 		lBegPos = 52,
 		lEndPos = 60,
 		lMaxLen = 8,
	},
	new   stHdrOO4Ocol () {
 		siColId = 5,
 		szName = @"Inactive",
 		siType = 2,
 		lPrec = 5,
 		lBegPos = 62,
 		lEndPos = 70,
 		lMaxLen = 8,
	},
	new   stHdrOO4Ocol () {
 		siColId = 6,
 		szName = @"Default",
 		siType = 2,
 		lPrec = 5,
 		lBegPos = 72,
 		lEndPos = 80,
 		lMaxLen = 8,
	},
}; // List PROSTS_col
PROSTS_idx = new    List<stHdrOO4Oindex>()
{
	new   stHdrOO4Oindex () {
 		// lKeyLen 9 is Code's lMaxLen 7 plus two.
 		szTableName = @"PROSTS",
 		siIdxId = 1,
 		szName = @"PROSTS_PRIMARY",
 		siPrimary = 1,
 		siUnique = 1,
 		siFldsInKey = 1,
 		lKeyLen = 9,
 		siColIdxId = new short[] {
 			1,
		}, // New Array
	},
}; // List PROSTS_idx
// lRecSize 82 is the last lEndPos, 80, plus two. siPrimaryIdx 0 is the position of the only index.
PROSTS_tab = new stHdrOO4Otbl() {
 	szTableName = @"PROSTS",
 	siNumCol = 6,
 	lRecSize = 82,
 	lBufSize = 106,
 	pColumn = PROSTS_col,
 	siNumIdx = 1,
 	siPrimaryIdx = 0,
 	pIndex = PROSTS_idx,
};  // End table       
} // End Constructor	
    } // End Class
} // End Namespace
