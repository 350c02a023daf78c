/*
 * Builds, in its constructor, a fixed CLMSTCAT table description of four columns and one unique
 * primary index on Code, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLMSTCAT
    {
        public List<stHdrOO4Ocol> CLMSTCAT_col { get; set; }
        public List<stHdrOO4Oindex> CLMSTCAT_idx { get; set; }
        public stHdrOO4Otbl CLMSTCAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return CLMSTCAT_tab; }
        public CLMSTCAT() 
        {
			// Description has siType 1 with lPrec 500 and lMaxLen 501, the same lPrec-plus-1 width
			// as the siType 96 Code column, so IsRejection starts at 510 plus 2, which is 512.
			CLMSTCAT_col = new List<stHdrOO4Ocol>() {
			 new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
			 new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 500, lBegPos = 9, lEndPos = 510, lMaxLen = 501},
			 new stHdrOO4Ocol {siColId = 3, szName = "IsRejection", siType = 2, lPrec = 5, lBegPos = 512, lEndPos = 520, lMaxLen = 8},
			 new stHdrOO4Ocol {siColId = 4, szName = "ShowResponse", siType = 2, lPrec = 5, lBegPos = 522, lEndPos = 530, lMaxLen = 8}};
			// lKeyLen 9 is Code's lMaxLen 7 plus 2.
			CLMSTCAT_idx = new List<stHdrOO4Oindex> {
			 new stHdrOO4Oindex {szTableName = "CLMSTCAT", siIdxId = 1, szName = "CLMSTCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1} }};
			// lRecSize 532 is ShowResponse's lEndPos 530 plus 2.
			CLMSTCAT_tab = new stHdrOO4Otbl { szTableName = "CLMSTCAT", siNumCol = 4, lRecSize = 532, lBufSize = 546, pColumn = CLMSTCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLMSTCAT_idx };
        }
    }
}
