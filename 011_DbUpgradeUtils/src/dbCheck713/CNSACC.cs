/*
 * Describes the CNSACC table, whose unique primary key spans two columns: a 7-byte CNState column
 * and an 8-byte SLevel column, followed by an 8-byte Access column. The constructor builds the
 * column list, the single composite index and a header that refers to both, and GetTableDefn
 * returns that header. CNState has the same width as the key column of CNSTATE.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CNSACC
    {
        public  List<stHdrOO4Ocol> CNSACC_col { get; set; }
        public  List<stHdrOO4Oindex> CNSACC_idx { get; set; }
        public stHdrOO4Otbl CNSACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSACC_tab;
        }

        public CNSACC()
        {
            // SLevel starts at 7 + 2 = 9 and Access at 17 + 2 = 19.
            CNSACC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                }};

            // The key runs CNState then SLevel, so lKeyLen is (7 + 2) + (8 + 2) = 19, and
            // siFldsInKey is 2, matching the array length.
            CNSACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    szTableName = "CNSACC",
                    siIdxId = 1,
                    szName = "CNSACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2}
                }
            };

            // lRecSize is 27 + 2 = 29.
            CNSACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSACC",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 42,
                pColumn = CNSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSACC_idx
            };

        }
    }
}
