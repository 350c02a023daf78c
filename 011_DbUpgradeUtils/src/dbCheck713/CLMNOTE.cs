/*
 * Describes the two-column CLMNOTE table: a 7-byte key column and a 101-byte text column, a single
 * unique primary index on the first column, and a header that GetTableDefn returns. The
 * constructor builds columns, then the index, then the header that refers to both.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLMNOTE
    {
        public  List<stHdrOO4Ocol> CLMNOTE_col { get; set; }
        public  List<stHdrOO4Oindex> CLMNOTE_idx { get; set; }
        public stHdrOO4Otbl CLMNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMNOTE_tab;
        }

        public CLMNOTE()
        {
            // Text starts at 7 + 2 = 9 and reserves lPrec + 1 = 101 bytes, ending at 110.
            CLMNOTE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1,
                    szName = "ClmNote",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Text",
                    siType = 96,
                    lPrec = 100,
                    lBegPos = 9,
                    lEndPos = 110,
                    lMaxLen = 101
                }};

            // lKeyLen 9 is the key column's 7-byte slot plus its two-byte gap.
            CLMNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    szTableName = "CLMNOTE",
                    siIdxId = 1,
                    szName = "CLMNOTE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1}
                }
            };

            // lRecSize is 110 + 2 = 112; the primary index is at position 0 in CLMNOTE_idx.
            CLMNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMNOTE",
                siNumCol = 2,
                lRecSize = 112,
                lBufSize = 114,
                pColumn = CLMNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMNOTE_idx
            };

        }
    }
}
