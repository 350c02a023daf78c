/*
 * Builds the ATACCESS table description from literals: three 8-byte columns, one index that is
 * both primary and unique over AtTab and SLevel, and a table record that takes both lists and is
 * built last. GetTableDefn returns that record.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ATACCESS
    {
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }
        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }
        public stHdrOO4Otbl ATACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATACCESS_tab;
        }

        public ATACCESS()
        {
            ATACCESS_col = new List<stHdrOO4Ocol>
             {
                          new stHdrOO4Ocol { siColId = 1, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                         , new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
             };
            List<stHdrOO4Oindex> stHdrOO4OindexList = new List<stHdrOO4Oindex>();
            // The index is primary and unique over columns 1 and 2. Each 8-byte column takes a
            // 10-byte slot, so lKeyLen is 10 + 10 = 20.
            stHdrOO4OindexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ATACCESS",
                siIdxId = 1,
                szName = "ATACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            ATACCESS_idx = stHdrOO4OindexList;

            // lRecSize is Access's lEndPos of 28 plus the two-byte gap, giving 30.
            ATACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ATACCESS",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ATACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATACCESS_idx
            };
        }
    }
}
