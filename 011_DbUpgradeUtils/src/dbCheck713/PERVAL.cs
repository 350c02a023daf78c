/*
 * Produces the PERVAL table description: eight columns, a unique primary index over PerCond and
 * TextValue, and a table entry holding both lists, which GetTableDefn returns unchanged. The
 * constructor must build the columns before the index, and the index before the table entry,
 * because each step uses the one before it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	public class PERVAL
    {
        public List<stHdrOO4Ocol> PERVAL_col { get; set; }
        public List<stHdrOO4Oindex> PERVAL_idx { get; set; }
        public stHdrOO4Otbl PERVAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERVAL_tab;
        }
        public PERVAL()
		{
            // Value is type 2 with lPrec 0. Like the other type 2 columns it still takes 8
            // positions, 14 to 22.
            PERVAL_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "TextValue", siType = 96, lPrec = 2, lBegPos = 9, lEndPos = 12, lMaxLen = 3 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Value", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 24, lEndPos = 55, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Alert", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "KeyValue", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 7, szName = "ShiftKey", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "JumpKey", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> PERVAL_idx = new List<stHdrOO4Oindex>();
            // This is a composite key: lKeyLen 14 = (7+2) for PerCond plus (3+2) for TextValue, in
            // siColIdxId order.
            PERVAL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PERVAL",
                siIdxId = 1,
                szName = "PERVAL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1, 2 }
            });
            this.PERVAL_idx = PERVAL_idx;
            // lRecSize 91 is JumpKey's lEndPos 89 plus 2. siNumCol 8 must match the column list by
            // hand.
            PERVAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERVAL",
                siNumCol = 8,
                lRecSize = 91,
                lBufSize = 114,
                pColumn = PERVAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERVAL_idx,
            };
        }
    }
}
