/*
 * Describes a one-column table holding type 12 values, with a single unique index on that column,
 * and returns it through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TABLE_OF_DATES
    {
        public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
        public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }
        public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TABLE_OF_DATES_tab;
        }

        public TABLE_OF_DATES()
        {
            TABLE_OF_DATES_col = new List<stHdrOO4Ocol>
            {

            new stHdrOO4Ocol(){siColId = 1,szName = "ONEDAY",siType = 12,lPrec = 1,lBegPos = 0,lEndPos = 8,lMaxLen = 8 }
            };
            var stIdx = new List<stHdrOO4Oindex>();
            // This entry has siPrimary 0 but siUnique 1, and it is the table's only index. lKeyLen
            // 10 is the column's eight bytes plus two.
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "TABLE_OF_DATES", siIdxId = 1, szName = "TABLE_OF_DATES_PK", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            TABLE_OF_DATES_idx = stIdx;
            // siPrimaryIdx 0 points at that sole index entry. lRecSize and lBufSize are both 10:
            // the eight-byte ONEDAY column plus two.
            TABLE_OF_DATES_tab = new stHdrOO4Otbl() { szTableName = "TABLE_OF_DATES", siNumCol = 1, lRecSize = 10, lBufSize = 10, pColumn = TABLE_OF_DATES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TABLE_OF_DATES_idx };
		}
    }
}
