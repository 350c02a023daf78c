/*
 * Holds the fixed layout of the OBLITEM table: three columns, one unique primary index using all
 * three, and a header built last from the two finished lists. The header's pColumn and pIndex
 * refer to the same list objects as the properties, and GetTableDefn returns that header as
 * stored.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class OBLITEM
    {
        public List<stHdrOO4Ocol> OBLITEM_col { get; set; }
        public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }
        public stHdrOO4Otbl OBLITEM_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLITEM_tab;
        }       

        public OBLITEM()
        {
            OBLITEM_col = new List<stHdrOO4Ocol>
            {
// OBLITEM_col
new stHdrOO4Ocol
{
	// Same layout rule as elsewhere: end = start + lMaxLen, with a two-byte gap after each, so
	// PriorLevel sits at 9 to 16 and Option at 18 to 26.
	siColId = 1,
	szName = "CompLevel",
	siType = 96,
	lPrec = 6,
	lBegPos = 0,
	lEndPos = 7,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 2,
	szName = "PriorLevel",
	siType = 96,
	lPrec = 6,
	lBegPos = 9,
	lEndPos = 16,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "Option",
	siType = 2,
	lPrec = 5,
	lBegPos = 18,
	lEndPos = 26,
	lMaxLen = 8
}
            };

            List<stHdrOO4Oindex> OBLITEM_idx = new List<stHdrOO4Oindex>();              // index definition
            // Key order is columns 1, 3, 2 (CompLevel, Option, PriorLevel), so lKeyLen is (7+2) +
            // (8+2) + (7+2) = 28; siFldsInKey must equal the length of siColIdxId.
            OBLITEM_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "OBLITEM",
            siIdxId = 1,
            szName = "OBLITEM_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 3,
            lKeyLen = 28,
            siColIdxId = new short[] { 1, 3, 2 },          // note - index must be in precedence order!
            });
            this.OBLITEM_idx = OBLITEM_idx;

            // lRecSize is the last column's end plus two: 26 + 2 = 28.
            OBLITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "OBLITEM",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = this.OBLITEM_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.OBLITEM_idx
            };
        }
    }
}
