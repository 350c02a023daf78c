/*
 * Describes the ODLIMITS table: four columns, a unique primary index on Overdue alone, and a
 * header built after both lists. pColumn and pIndex share the list objects held by the properties,
 * so GetTableDefn exposes the same column and index entries.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class ODLIMITS
    {
        public List<stHdrOO4Ocol> ODLIMITS_col { get; set; }
        public List<stHdrOO4Oindex> ODLIMITS_idx { get; set; }
        public stHdrOO4Otbl ODLIMITS_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODLIMITS_tab;
        }       

        public ODLIMITS()
        {
            ODLIMITS_col = new List<stHdrOO4Ocol>
            {
// ODLIMITS_col
new stHdrOO4Ocol
{
	// Limit and Frequency have lPrec 10 yet lMaxLen 8, as every siType 2 column here does. Date
	// (siType 12, lPrec 1) also takes 8, so for these types the width does not follow lPrec.
	siColId = 1,
	szName = "Overdue",
	siType = 96,
	lPrec = 6,
	lBegPos = 0,
	lEndPos = 7,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 2,
	szName = "Limit",
	siType = 2,
	lPrec = 10,
	lBegPos = 9,
	lEndPos = 17,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "Frequency",
	siType = 2,
	lPrec = 10,
	lBegPos = 19,
	lEndPos = 27,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 4,
	szName = "Date",
	siType = 12,
	lPrec = 1,
	lBegPos = 29,
	lEndPos = 37,
	lMaxLen = 8
}
            };

            List<stHdrOO4Oindex> ODLIMITS_idx = new List<stHdrOO4Oindex>();              // index definition
            // The key is Overdue only: lKeyLen = 7 + 2 = 9.
            ODLIMITS_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "ODLIMITS",
            siIdxId = 1,
            szName = "ODLIMITS_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[] { 1 },          // note - index must be in precedence order!
            });
            this.ODLIMITS_idx = ODLIMITS_idx;

            // lRecSize = 37 + 2 = 39, and siNumCol is 4 to match the list above.
            ODLIMITS_tab = new stHdrOO4Otbl
            {
                szTableName = "ODLIMITS",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 58,
                pColumn = this.ODLIMITS_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.ODLIMITS_idx
            };
        }
    }
}
