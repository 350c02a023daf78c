/*
 * Describes the OBLIGATE table as fixed data: four columns with byte positions inside a record,
 * one unique primary index over three of them, and a header that points at both lists. The
 * constructor fills the columns first, then the index, then the header. The header initializer
 * reads both properties, so it would take null if it ran earlier. GetTableDefn returns that
 * header, which shares its list objects with OBLIGATE_col and OBLIGATE_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class OBLIGATE
    {
        public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }
        public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }
        public stHdrOO4Otbl OBLIGATE_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLIGATE_tab;
        }       

        public OBLIGATE()
        {
            OBLIGATE_col = new List<stHdrOO4Ocol>
            {
// OBLIGATE_col
new stHdrOO4Ocol
{
	// Each column ends at lBegPos + lMaxLen and the next begins two bytes later (0 + 7 = 7, next
	// at 9); siType 96 uses lMaxLen = lPrec + 1 and siType 2 uses 8.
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
	szName = "Template",
	siType = 96,
	lPrec = 6,
	lBegPos = 9,
	lEndPos = 16,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "MinNumber",
	siType = 2,
	lPrec = 5,
	lBegPos = 18,
	lEndPos = 26,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 4,
	szName = "Option",
	siType = 2,
	lPrec = 5,
	lBegPos = 28,
	lEndPos = 36,
	lMaxLen = 8
}
            };

            List<stHdrOO4Oindex> OBLIGATE_idx = new List<stHdrOO4Oindex>();              // index definition
            // lKeyLen sums lMaxLen + 2 over key columns 1, 4, 2: 9 + 10 + 9 = 28. The key order
            // CompLevel, Option, Template differs from the column order.
            OBLIGATE_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "OBLIGATE",
            siIdxId = 1,
            szName = "OBLIGATE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 3,
            lKeyLen = 28,
            siColIdxId = new short[] { 1, 4, 2 },          // note - index must be in precedence order!
            });
            this.OBLIGATE_idx = OBLIGATE_idx;

            // lRecSize is the last lEndPos plus two (36 + 2 = 38), and siNumCol matches the four
            // entries above.
            OBLIGATE_tab = new stHdrOO4Otbl
            {
                szTableName = "OBLIGATE",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 50,
                pColumn = this.OBLIGATE_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.OBLIGATE_idx
            };
        }
    }
}
