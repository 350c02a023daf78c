/*
 * Sets up the PERSUMM table description: three columns, one unique primary index on PerSumm, and a
 * table entry over both lists that GetTableDefn returns as built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PERSUMM
    {
        public List<stHdrOO4Ocol> PERSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PERSUMM_idx { get; set; }
        public stHdrOO4Otbl PERSUMM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSUMM_tab;
        }
        public PERSUMM()
        {
            // FunctionName is the last and widest column, 42 to 93, and it sets lRecSize at 95.
            PERSUMM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51 }
            };
            List<stHdrOO4Oindex> PERSUMM_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is PerSumm's lMaxLen 7 plus the 2 positions before Description begins at
            // 9.
            PERSUMM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PERSUMM",
                siIdxId = 1,
                szName = "PERSUMM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            // Assign through this., because the local of the same name hides the property.
            this.PERSUMM_idx = PERSUMM_idx;
            // siPrimaryIdx 0 points at the only index in the list.
            PERSUMM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSUMM",
                siNumCol = 3,
                lRecSize = 95,
                lBufSize = 102,
                pColumn = PERSUMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERSUMM_idx,
            };
        }
    }
}
