/*
 * Gives the ODEXTRSN table layout: one column, a unique primary index on it, and a header pointing
 * to both lists. The header is built last so it picks up the filled properties, and GetTableDefn
 * returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class ODEXTRSN
    {
        public List<stHdrOO4Ocol> ODEXTRSN_col { get; set; }
        public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; }
        public stHdrOO4Otbl ODEXTRSN_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODEXTRSN_tab;
        }       

        public ODEXTRSN()
        {
            ODEXTRSN_col = new List<stHdrOO4Ocol>
            {
// ODEXTRSN_col
new stHdrOO4Ocol
{
	// Reason is siType 1 but follows the same width rule as siType 96: lPrec 30 gives lMaxLen 31,
	// ending at 0 + 31.
	siColId = 1,
	szName = "Reason",
	siType = 1,
	lPrec = 30,
	lBegPos = 0,
	lEndPos = 31,
	lMaxLen = 31
}
            };

            List<stHdrOO4Oindex> ODEXTRSN_idx = new List<stHdrOO4Oindex>();              // index definition
            // lKeyLen = 31 + 2 = 33, equal to lRecSize because the only column is the key.
            ODEXTRSN_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "ODEXTRSN",
            siIdxId = 1,
            szName = "ODEXTRSN_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 33,
            siColIdxId = new short[] { 1 },          // note - index must be in precedence order!
            });
            this.ODEXTRSN_idx = ODEXTRSN_idx;

            // lRecSize is 31 + 2 = 33; lBufSize 34 is set directly and is not computed from the
            // columns.
            ODEXTRSN_tab = new stHdrOO4Otbl
            {
                szTableName = "ODEXTRSN",
                siNumCol = 1,
                lRecSize = 33,
                lBufSize = 34,
                pColumn = this.ODEXTRSN_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.ODEXTRSN_idx
            };
        }
    }
}
