/*
 * Defines the OBLOPT table layout: three columns, a unique primary index on the first two, and a
 * header that reuses both lists. Columns and index are set before the header, so its pColumn and
 * pIndex are not null. GetTableDefn returns the header unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class OBLOPT
    {
        public List<stHdrOO4Ocol> OBLOPT_col { get; set; }
        public List<stHdrOO4Oindex> OBLOPT_idx { get; set; }
        public stHdrOO4Otbl OBLOPT_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLOPT_tab;
        }       

        public OBLOPT()
        {
            OBLOPT_col = new List<stHdrOO4Ocol>
            {
// OBLOPT_col
new stHdrOO4Ocol
{
	// Description is siType 96 with lPrec 50, so lMaxLen is 51 and it spans 19 to 70; each column
	// starts two bytes after the previous one ends.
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
	szName = "Option",
	siType = 2,
	lPrec = 5,
	lBegPos = 9,
	lEndPos = 17,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "Description",
	siType = 96,
	lPrec = 50,
	lBegPos = 19,
	lEndPos = 70,
	lMaxLen = 51
}
            };

            List<stHdrOO4Oindex> OBLOPT_idx = new List<stHdrOO4Oindex>();              // index definition
            // lKeyLen covers only CompLevel and Option: (7+2) + (8+2) = 19. Description is not
            // part of the key.
            OBLOPT_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "OBLOPT",
            siIdxId = 1,
            szName = "OBLOPT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 19,
            siColIdxId = new short[] { 1, 2 },          // note - index must be in precedence order!
            });
            this.OBLOPT_idx = OBLOPT_idx;

            // lRecSize = 70 + 2 = 72, the end of Description plus two.
            OBLOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "OBLOPT",
                siNumCol = 3,
                lRecSize = 72,
                lBufSize = 82,
                pColumn = this.OBLOPT_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.OBLOPT_idx
            };
        }
    }
}
