/*
 * Gives the one-column OCCUPATE table layout, a unique primary index on that column, and a header
 * built from both lists once they exist; GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class OCCUPATE
    {
        public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }
        public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }
        public stHdrOO4Otbl OCCUPATE_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return OCCUPATE_tab;
        }       

        public OCCUPATE()
        {
            OCCUPATE_col = new List<stHdrOO4Ocol>
            {
// OCCUPATE_col
new stHdrOO4Ocol
{
	// A siType 96 column with lPrec 30 takes lMaxLen 31 and ends at 0 + 31 = 31.
	siColId = 1,
	szName = "Occupation",
	siType = 96,
	lPrec = 30,
	lBegPos = 0,
	lEndPos = 31,
	lMaxLen = 31
}
            };

            List<stHdrOO4Oindex> OCCUPATE_idx = new List<stHdrOO4Oindex>();              // index definition
            // With a single key column, lKeyLen is 31 + 2 = 33, the same as lRecSize because the
            // key spans the whole record.
            OCCUPATE_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "OCCUPATE",
            siIdxId = 1,
            szName = "OCCUPATE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 33,
            siColIdxId = new short[] { 1 },          // note - index must be in precedence order!
            });
            this.OCCUPATE_idx = OCCUPATE_idx;

            // lRecSize = 31 + 2 = 33; siNumCol is 1 to match the one-entry column list.
            OCCUPATE_tab = new stHdrOO4Otbl
            {
                szTableName = "OCCUPATE",
                siNumCol = 1,
                lRecSize = 33,
                lBufSize = 34,
                pColumn = this.OCCUPATE_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.OCCUPATE_idx
            };
        }
    }
}
