/*
 * Describes the CLMSTCAT table: a short code column, a 501-byte description column and two 8-byte
 * columns, with one unique primary index on the code. The constructor fills the column list, then
 * the index list, then a header referring to both, and GetTableDefn returns that header. Its first
 * two columns have the same widths and positions as those in CLMSTCOD.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLMSTCAT
    {
        public  List<stHdrOO4Ocol> CLMSTCAT_col { get; set; }
        public  List<stHdrOO4Oindex> CLMSTCAT_idx { get; set; }
        public stHdrOO4Otbl CLMSTCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCAT_tab;
        }

        public CLMSTCAT()
        {
            // The Description slot is lPrec + 1 = 501 bytes, so the two columns after it start at
            // 510 + 2 = 512 and 520 + 2 = 522.
            CLMSTCAT_col = new List<stHdrOO4Ocol> {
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
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "IsRejection",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 512,
                    lEndPos = 520,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "ShowResponse",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 522,
                    lEndPos = 530,
                    lMaxLen = 8
                }};

            // Only the Code column is keyed: 7 + 2 = 9 bytes.
            CLMSTCAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    szTableName = "CLMSTCAT",
                    siIdxId = 1,
                    szName = "CLMSTCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1}
                }
            };

            // lRecSize is 530 + 2 = 532; siNumCol must stay at 4 to match CLMSTCAT_col.
            CLMSTCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCAT",
                siNumCol = 4,
                lRecSize = 532,
                lBufSize = 546,
                pColumn = CLMSTCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCAT_idx
            };

        }
    }
}
