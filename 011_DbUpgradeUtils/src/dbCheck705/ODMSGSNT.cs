/*
 * Describes the seven-column ODMSGSNT table, its unique primary index on OdMsgSnt, and a header
 * built once both lists are filled. The header holds the same list objects as ODMSGSNT_col and
 * ODMSGSNT_idx, and GetTableDefn returns it as stored.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// Program structures
namespace DbUpgradeUtils.dbCheck705
{
    public class ODMSGSNT
    {
        public List<stHdrOO4Ocol> ODMSGSNT_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; }
        public stHdrOO4Otbl ODMSGSNT_tab { get; set; }        

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGSNT_tab;
        }       

        public ODMSGSNT()
        {
            ODMSGSNT_col = new List<stHdrOO4Ocol>
            {
// ODMSGSNT_col
new stHdrOO4Ocol
{
	// Producer is siType 96 with lPrec 10, so its lMaxLen is 11 and it spans 20 to 31. The other
	// columns keep end = start + lMaxLen and a two-byte gap, ending with Date at 62 to 70.
	siColId = 1,
	szName = "OdMsgSnt",
	siType = 2,
	lPrec = 10,
	lBegPos = 0,
	lEndPos = 8,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 2,
	szName = "Patient",
	siType = 2,
	lPrec = 10,
	lBegPos = 10,
	lEndPos = 18,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 3,
	szName = "Producer",
	siType = 96,
	lPrec = 10,
	lBegPos = 20,
	lEndPos = 31,
	lMaxLen = 11
},
new stHdrOO4Ocol
{
	siColId = 4,
	szName = "Overdue",
	siType = 96,
	lPrec = 6,
	lBegPos = 33,
	lEndPos = 40,
	lMaxLen = 7
},
new stHdrOO4Ocol
{
	siColId = 5,
	szName = "User",
	siType = 2,
	lPrec = 10,
	lBegPos = 42,
	lEndPos = 50,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 6,
	szName = "Type",
	siType = 2,
	lPrec = 5,
	lBegPos = 52,
	lEndPos = 60,
	lMaxLen = 8
},
new stHdrOO4Ocol
{
	siColId = 7,
	szName = "Date",
	siType = 12,
	lPrec = 1,
	lBegPos = 62,
	lEndPos = 70,
	lMaxLen = 8
}
            };

            List<stHdrOO4Oindex> ODMSGSNT_idx = new List<stHdrOO4Oindex>();              // index definition
            // lKeyLen = 8 + 2 = 10, from OdMsgSnt alone; Patient and the other columns are outside
            // the key.
            ODMSGSNT_idx.Add(new stHdrOO4Oindex()
            { // for OO4O, index ID = 1 based
            szTableName = "ODMSGSNT",
            siIdxId = 1,
            szName = "ODMSGSNT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 },          // note - index must be in precedence order!
            });
            this.ODMSGSNT_idx = ODMSGSNT_idx;

            // lRecSize = 70 + 2 = 72 and siNumCol 7 matches the column list; lBufSize 98 is given
            // here rather than derived.
            ODMSGSNT_tab = new stHdrOO4Otbl
            {
                szTableName = "ODMSGSNT",
                siNumCol = 7,
                lRecSize = 72,
                lBufSize = 98,
                pColumn = this.ODMSGSNT_col,
                siNumIdx = 1,           // total count of indices
                siPrimaryIdx = 0,       // index number for primary key
                pIndex = this.ODMSGSNT_idx
            };
        }
    }
}
