/*
 * Describes the CLMSTCOD table: a 7-byte code column and a 501-byte description column, a unique
 * primary index on the code, and a header that GetTableDefn returns. The constructor builds these
 * three pieces in dependency order, columns first and header last.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLMSTCOD
    {
        public  List<stHdrOO4Ocol> CLMSTCOD_col { get; set; }
        public  List<stHdrOO4Oindex> CLMSTCOD_idx { get; set; }
        public stHdrOO4Otbl CLMSTCOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCOD_tab;
        }

        public CLMSTCOD()
        {
            // Description begins at 7 + 2 = 9 and ends at 9 + 501 = 510.
            CLMSTCOD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 500,
                    lBegPos = 9,
                    lEndPos = 510,
                    lMaxLen = 501
                }};

            // lKeyLen 9 is the 7-byte Code slot plus the two-byte gap.
            CLMSTCOD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    szTableName = "CLMSTCOD",
                    siIdxId = 1,
                    szName = "CLMSTCOD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1}
                }
            };

            // lRecSize is 510 + 2 = 512; the single index sits at position 0.
            CLMSTCOD_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCOD",
                siNumCol = 2,
                lRecSize = 512,
                lBufSize = 514,
                pColumn = CLMSTCOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCOD_idx
            };

        }
    }
}
