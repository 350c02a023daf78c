/*
 * Describes the PROVINCE table: three type 96 columns, a unique primary index on the first, and a
 * table entry built from both lists and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PROVINCE
    {
public List<stHdrOO4Ocol> PROVINCE_col { get; set; } 
public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }
public stHdrOO4Otbl PROVINCE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROVINCE_tab;
        }

        public PROVINCE()
{
PROVINCE_col = new  List<stHdrOO4Ocol>()
{
	new   stHdrOO4Ocol () {
 		// Widths follow lMaxLen = lPrec + 1, giving 7, 31 and 31, and each column is followed by a
 		// two-byte gap. That gives lRecSize 75, which is the last lEndPos, 73, plus two.
 		siColId = 1,
 		szName = @"Province",
 		siType = 96,
 		lPrec = 6,
 		lBegPos = 0,
 		lEndPos = 7,
 		lMaxLen = 7,
	},
	new   stHdrOO4Ocol () {
 		siColId = 2,
 		szName = @"Description",
 		siType = 96,
 		lPrec = 30,
 		lBegPos = 9,
 		lEndPos = 40,
 		lMaxLen = 31,
	},
	new   stHdrOO4Ocol () {
 		siColId = 3,
 		szName = @"Country",
 		siType = 96,
 		lPrec = 30,
 		lBegPos = 42,
 		lEndPos = 73,
 		lMaxLen = 31,
	},
}; // List PROVINCE_col
PROVINCE_idx = new    List<stHdrOO4Oindex>()
{
	new   stHdrOO4Oindex () {
 		// lKeyLen 9 is Province's lMaxLen 7 plus two.
 		szTableName = @"PROVINCE",
 		siIdxId = 1,
 		szName = @"PROVINCE_PRIMARY",
 		siPrimary = 1,
 		siUnique = 1,
 		siFldsInKey = 1,
 		lKeyLen = 9,
 		siColIdxId = new short[] {
 			1,
		}, // New Array
	},
}; // List PROVINCE_idx
PROVINCE_tab = new stHdrOO4Otbl() {
 	szTableName = @"PROVINCE",
 	siNumCol = 3,
 	lRecSize = 75,
 	lBufSize = 82,
 	pColumn = PROVINCE_col,
 	siNumIdx = 1,
 	siPrimaryIdx = 0,
 	pIndex = PROVINCE_idx,
};  // End table       
} // End Constructor	
    } // End Class
} // End Namespace
