/*
 * Builds the PERSUMM table definition: three columns, one unique primary index on PerSumm, and a
 * table record referencing both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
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
            // FunctionName, the last column, ends at 93, which gives lRecSize 95 below. The 0x1
            // columns take lPrec plus 1 positions, e.g. 50 becomes 51.
            PERSUMM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerSumm", siType = 0x60, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 0x1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "FunctionName", siType = 0x1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51 },
            };

            // lKeyLen 9 matches the 0x60 PerSumm column's lPrec of 6 plus 3.
            PERSUMM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERSUMM", siIdxId = 1, szName = "PERSUMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }

            };

            PERSUMM_tab = new stHdrOO4Otbl { szTableName = "PERSUMM",siNumCol = 3, lRecSize = 95, lBufSize = 102, pColumn = PERSUMM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERSUMM_idx };
        }
    }
}
