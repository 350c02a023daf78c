/*
 * Defines the ODUEMSG table: five columns, a unique primary index on OdueMsg, and a header built
 * from both lists after they are assigned, so it does not capture null. GetTableDefn returns that
 * header, whose pColumn and pIndex are the same lists as the properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class ODUEMSG
    {
        public List<stHdrOO4Ocol> ODUEMSG_col { get; set; }
        public List<stHdrOO4Oindex> ODUEMSG_idx { get; set; }
        public stHdrOO4Otbl ODUEMSG_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODUEMSG_tab;
        }       

        public ODUEMSG()
        {
            ODUEMSG_col = new List<stHdrOO4Ocol>
            {
// ODUEMSG_col
new stHdrOO4Ocol
{
	// Only OdueMsg is siType 96 (lPrec 6, width 7). The four siType 2 columns take width 8 each,
	// so after the two-byte gaps they start at 9, 19, 29 and 39.
	siColId = 1,
	szName = "OdueMsg",
	siType = 96,
	lPrec = 6,
	lBegPos = 0,
	lEndPos = 7,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 2,
	szName = "Producer",
	siType = 2,
	lPrec = 5,
	lBegPos = 9,
	lEndPos = 17,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "GroupLeader",
	siType = 2,
	lPrec = 5,
	lBegPos = 19,
	lEndPos = 27,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 4,
	szName = "PatientManager",
	siType = 2,
	lPrec = 5,
	lBegPos = 29,
	lEndPos = 37,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 5,
	szName = "OtherRecipients",
	siType = 2,
	lPrec = 5,
	lBegPos = 39,
	lEndPos = 47,
	lMaxLen = 8
}
            };

            List<stHdrOO4Oindex> ODUEMSG_idx = new List<stHdrOO4Oindex>();              // index definition
            // lKeyLen = 7 + 2 = 9 for the single key column.
            ODUEMSG_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "ODUEMSG",
            siIdxId = 1,
            szName = "ODUEMSG_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[] { 1 },          // note - index must be in precedence order!
            });
            this.ODUEMSG_idx = ODUEMSG_idx;

            // lRecSize = 47 + 2 = 49, and siNumCol 5 matches the list above.
            ODUEMSG_tab = new stHdrOO4Otbl
            {
                szTableName = "ODUEMSG",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = this.ODUEMSG_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.ODUEMSG_idx
            };
        }
    }
}
