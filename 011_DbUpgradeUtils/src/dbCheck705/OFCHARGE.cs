/*
 * Describes the OFCHARGE table: seven columns, a unique primary index on OfficeCharge, and a
 * header pointing at both lists. The constructor builds the columns, then the index, then the
 * header, which reads the properties and so needs them set first. GetTableDefn returns the header,
 * which shares its lists with OFCHARGE_col and OFCHARGE_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class OFCHARGE
    {
        public List<stHdrOO4Ocol> OFCHARGE_col { get; set; }
        public List<stHdrOO4Oindex> OFCHARGE_idx { get; set; }
        public stHdrOO4Otbl OFCHARGE_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return OFCHARGE_tab;
        }       

        public OFCHARGE()
        {
            OFCHARGE_col = new List<stHdrOO4Ocol>
            {
// OFCHARGE_col
new stHdrOO4Ocol
{
	// Description and PrintDescription are siType 96 with lPrec 30, so each is 31 wide (9 to 40
	// and 42 to 73). Amount has lPrec 0, but as siType 2 it still takes width 8, at 75 to 83.
	siColId = 1,
	szName = "OfficeCharge",
	siType = 96,
	lPrec = 6,
	lBegPos = 0,
	lEndPos = 7,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 2,
	szName = "Description",
	siType = 96,
	lPrec = 30,
	lBegPos = 9,
	lEndPos = 40,
	lMaxLen = 31
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "PrintDescription",
	siType = 96,
	lPrec = 30,
	lBegPos = 42,
	lEndPos = 73,
	lMaxLen = 31
},
new stHdrOO4Ocol
{
	siColId = 4,
	szName = "Amount",
	siType = 2,
	lPrec = 0,
	lBegPos = 75,
	lEndPos = 83,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 5,
	szName = "Inactive",
	siType = 2,
	lPrec = 5,
	lBegPos = 85,
	lEndPos = 93,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 6,
	szName = "IsPrepay",
	siType = 2,
	lPrec = 5,
	lBegPos = 95,
	lEndPos = 103,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 7,
	szName = "Taxable",
	siType = 2,
	lPrec = 5,
	lBegPos = 105,
	lEndPos = 113,
	lMaxLen = 8
}
            };

            List<stHdrOO4Oindex> OFCHARGE_idx = new List<stHdrOO4Oindex>();              // index definition
            // lKeyLen = 7 + 2 = 9, from OfficeCharge alone.
            OFCHARGE_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "OFCHARGE",
            siIdxId = 1,
            szName = "OFCHARGE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[] { 1 },          // note - index must be in precedence order!
            });
            this.OFCHARGE_idx = OFCHARGE_idx;

            // lRecSize = 113 + 2 = 115 and siNumCol 7 matches the list. siPrimaryIdx is 0 while
            // the only index has siIdxId 1, so the two numbers are not interchangeable.
            OFCHARGE_tab = new stHdrOO4Otbl
            {
                szTableName = "OFCHARGE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 146,
                pColumn = this.OFCHARGE_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.OFCHARGE_idx
            };
        }
    }
}
