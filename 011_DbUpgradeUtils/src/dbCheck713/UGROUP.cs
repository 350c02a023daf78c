/*
 * Builds a fixed description of the UGROUP table in its constructor: a column list, an index list
 * and a table entry that carries both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UGROUP
    {
        public List<stHdrOO4Ocol> UGROUP_col { get; set; }
        public List<stHdrOO4Oindex> UGROUP_idx { get; set; }
        public stHdrOO4Otbl UGROUP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return UGROUP_tab;
        }
        public UGROUP()
        {
            // Columns are laid out with a two-byte gap between them: Description starts at
            // UGroup's end, 7, plus 2, which gives 9, and ends at 9 + 31 = 40.
            UGROUP_col = new()
            {
                new stHdrOO4Ocol {siColId=1, szName="UGroup", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                new stHdrOO4Ocol {siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
            };

            UGROUP_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 is the key column's lMaxLen of 7 plus 2.
                    szTableName = "UGROUP",
                    siIdxId = 1,
                    szName = "UGROUP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = [1],
                },
            };

            // lRecSize 42 is the last column end, 40, plus 2; siNumCol and siNumIdx match the list
            // counts and must be changed with them.
            UGROUP_tab = new()
            {
                szTableName = "UGROUP",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = UGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UGROUP_idx
            };

        }
    }
}
