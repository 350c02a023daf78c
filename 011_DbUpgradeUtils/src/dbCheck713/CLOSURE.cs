/*
 * Describes the CLOSURE table. It has a 31-byte text column, Reason, that serves as its unique
 * primary key, followed by three 8-byte columns. The constructor builds the columns, the index and
 * a header referring to both, and GetTableDefn returns that header. Here the key is the wide text
 * column, so the key length is much larger than in the tables keyed on a 7- or 8-byte column.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLOSURE
    {
        public  List<stHdrOO4Ocol> CLOSURE_col { get; set; }
        public  List<stHdrOO4Oindex> CLOSURE_idx { get; set; }
        public stHdrOO4Otbl CLOSURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLOSURE_tab;
        }

        public CLOSURE()
        {
            // Reason reserves lPrec + 1 = 31 bytes from offset 0; the next column starts at 31 + 2
            // = 33, and each later one starts 10 bytes further on.
            CLOSURE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1,
                    szName = "Reason",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "AllChairs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                }};

            // lKeyLen is Reason's 31-byte slot plus the two-byte gap, 33.
            CLOSURE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    szTableName = "CLOSURE",
                    siIdxId = 1,
                    szName = "CLOSURE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 1}
                }
            };

            // lRecSize is 61 + 2 = 63; siNumCol 4 and siNumIdx 1 match the list counts.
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
