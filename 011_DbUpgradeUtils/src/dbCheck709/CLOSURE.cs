/*
 * Builds the CLOSURE table description in its constructor: four columns, one primary index over
 * the Reason column and a header that references both lists, which GetTableDefn returns as
 * constructed. Every offset and size is a literal that follows a two-position gap after each
 * column, so changing a column width means moving all later offsets.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CLOSURE
    {
        public List<stHdrOO4Ocol> CLOSURE_col { get; set; }

        public List<stHdrOO4Oindex> CLOSURE_idx { get; set; }

        public stHdrOO4Otbl CLOSURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLOSURE_tab;
        }

        public CLOSURE()
        {
            CLOSURE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Reason spans 0 to 31 with lMaxLen 31, one more than its lPrec of 30, so the
                    // next column starts at 33.
                    siColId = 1,
                    szName = "Reason",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "AllChairs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                }
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // The key is the 31-wide Reason column, so lKeyLen is 31 + 2 = 33.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CLOSURE",
                siIdxId = 1,
                szName = "CLOSURE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[1] { 1 }
            });
            CLOSURE_idx = list;
            // lRecSize is the last lEndPos plus two: 61 + 2 = 63. siPrimaryIdx 0 selects the only
            // index.
            CLOSURE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLOSURE",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 82,
                pColumn = CLOSURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLOSURE_idx
            };
        }
    }
}
