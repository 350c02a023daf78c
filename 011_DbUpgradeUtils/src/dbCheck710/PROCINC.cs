/*
 * Describes a table named PROCINC with two columns of the same shape and a single index, built the
 * same way as the other table classes. The columns and the index are assigned first, and the
 * header is built from them last.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PROCINC
    {
        public List<stHdrOO4Ocol> PROCINC_col { get; set; }

        public List<stHdrOO4Oindex> PROCINC_idx { get; set; }

        public stHdrOO4Otbl PROCINC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCINC_tab;
        }

        public PROCINC()
        {
            PROCINC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "IncompProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };
            // The only index is both primary and unique, and it keys both columns, Procedure then
            // IncompProcedure. Its lKeyLen is (8 + 2) + (8 + 2) = 20.
            List<stHdrOO4Oindex> _indices =
                new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "PROCINC",
                        siIdxId = 1,
                        szName = "PROCINC_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[] {1, 2}
                    }
                };
            PROCINC_idx = _indices;
            // lRecSize 20 is the last column's lEndPos, 18, plus 2. siPrimaryIdx 0 is the position
            // of the sole index.
            PROCINC_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCINC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = PROCINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCINC_idx
            };
        }
    }
}
