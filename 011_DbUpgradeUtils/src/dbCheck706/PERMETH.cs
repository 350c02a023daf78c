/*
 * Provides the two-column PERMETH table definition, keyed by a unique primary index on PerMeth.
 * The definition is built once in the constructor and returned unchanged by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PERMETH
    {
        public List<stHdrOO4Ocol> PERMETH_col { get; set; }
        public List<stHdrOO4Oindex> PERMETH_idx { get; set; }
        public stHdrOO4Otbl PERMETH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMETH_tab;
        }
        public PERMETH()
        {
            // PerMeth is a siType 2 column, so it takes 8 bytes even though its lPrec is 10.
            // Description follows at 10 and ends at 41 after 31 bytes.
            PERMETH_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "PerMeth", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERMETH",
                siIdxId = 1,
                szName = "PERMETH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PERMETH_idx = indexList;                // Define 1 index.

            // lRecSize 43 is 41 plus two, and the key length of 10 is PerMeth's 8 bytes plus two.
            // siPrimaryIdx 0 is the zero-based position of PERMETH_PRIMARY in pIndex.
            PERMETH_tab = new stHdrOO4Otbl              // Define a PERMETH table object.
            {
                szTableName = "PERMETH",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = PERMETH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERMETH_idx
            };
        }
    }
}
