/*
 * Sets out the ODMSGRCP table layout: four columns, a unique primary index on OdMsgRcp, and a
 * header built from the two lists. The local index list shadows the property until it is copied
 * over. That copy must happen before the header initializer reads this.ODMSGRCP_idx. GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class ODMSGRCP
    {
        public List<stHdrOO4Ocol> ODMSGRCP_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGRCP_idx { get; set; }
        public stHdrOO4Otbl ODMSGRCP_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGRCP_tab;
        }       

        public ODMSGRCP()
        {
            ODMSGRCP_col = new List<stHdrOO4Ocol>
            {
// ODMSGRCP_col
new stHdrOO4Ocol
{
	// Columns alternate between siType 2 (width 8) and siType 96 (lPrec 6, width 7); positions run
	// 0 to 8, 10 to 17, 19 to 27 and 29 to 36, with a two-byte gap between them.
	siColId = 1,
	szName = "OdMsgRcp",
	siType = 2,
	lPrec = 10,
	lBegPos = 0,
	lEndPos = 8,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 2,
	szName = "OdueMsg",
	siType = 96,
	lPrec = 6,
	lBegPos = 10,
	lEndPos = 17,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "User",
	siType = 2,
	lPrec = 10,
	lBegPos = 19,
	lEndPos = 27,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 4,
	szName = "UGroup",
	siType = 96,
	lPrec = 6,
	lBegPos = 29,
	lEndPos = 36,
	lMaxLen = 7
}
            };

            List<stHdrOO4Oindex> ODMSGRCP_idx = new List<stHdrOO4Oindex>();              // index definition
            // lKeyLen = 8 + 2 = 10 for the single siType 2 key column.
            ODMSGRCP_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "ODMSGRCP",
            siIdxId = 1,
            szName = "ODMSGRCP_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 },          // note - index must be in precedence order!
            });
            this.ODMSGRCP_idx = ODMSGRCP_idx;

            // lRecSize = 36 + 2 = 38, the end of UGroup plus two.
            ODMSGRCP_tab = new stHdrOO4Otbl
            {
                szTableName = "ODMSGRCP",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 46,
                pColumn = this.ODMSGRCP_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.ODMSGRCP_idx
            };
        }
    }
}
