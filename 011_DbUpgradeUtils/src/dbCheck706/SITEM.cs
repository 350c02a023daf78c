/*
 * Defines the SITEM table as constant data: six columns laid out back to back with two-byte gaps,
 * one composite primary index, and a header holding both lists and the record sizes. The
 * constructor fills columns, then the index, then the header that references them, and
 * GetTableDefn hands that header back.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class SITEM
    {
        /// <summary>
        /// These properties are publicly settable. Replacing a list after construction does not
        /// update the header, whose pColumn or pIndex still holds the list the constructor passed
        /// in.
        /// </summary>
        public List<stHdrOO4Ocol> SITEM_col { get; set; }
        public List<stHdrOO4Oindex> SITEM_idx { get; set; }
        public stHdrOO4Otbl SITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SITEM_tab;
        }

        public SITEM()
        {
            SITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // The first three columns are siType 96 with lMaxLen = lPrec + 1: Scheme is 7
                    // at 0..7, Grade is 6 at 9..15, and Description is 31 at 17..48. The three
                    // siType 2 columns that follow are 8 wide each, at 50, 60 and 70.
                    siColId =           1,
                    szName =             "Scheme",
                    siType =             96,
                    lPrec =              6,
                    lBegPos =            0,
                    lEndPos =            7,
                    lMaxLen =            7
                },
                new stHdrOO4Ocol {
                    siColId =           2,
                    szName =             "Grade",
                    siType =             96,
                    lPrec =              5,
                    lBegPos =            9,
                    lEndPos =            15,
                    lMaxLen =            6
                },
                new stHdrOO4Ocol {
                    siColId =           3,
                    szName =             "Description",
                    siType =             96,
                    lPrec =              30,
                    lBegPos =            17,
                    lEndPos =            48,
                    lMaxLen =            31
                },
                new stHdrOO4Ocol {
                    siColId =           4,
                    szName =             "RequireComment",
                    siType =             2,
                    lPrec =              5,
                    lBegPos =            50,
                    lEndPos =            58,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           5,
                    szName =             "OrderIdx",
                    siType =             2,
                    lPrec =              5,
                    lBegPos =            60,
                    lEndPos =            68,
                    lMaxLen =            8
                },
                new stHdrOO4Ocol {
                    siColId =           6,
                    szName =             "RequiredLineComment",
                    siType =             2,
                    lPrec =              5,
                    lBegPos =            70,
                    lEndPos =            78,
                    lMaxLen =            8
                }
            };

            SITEM_idx = new List<stHdrOO4Oindex>();

            // The primary key is (Scheme, Grade): (7 + 2) + (6 + 2) = 17.
            SITEM_idx.Add(new stHdrOO4Oindex {
                szTableName =        "SITEM",
                siIdxId =            1,
                szName =             "SITEM_PRIMARY",
                siPrimary =          1,
                siUnique =           1,
                siFldsInKey =        2,
                lKeyLen =            17,
                siColIdxId =         new short[]{ 1, 2 }
            });

            // siNumCol is 6, matching the column list. lRecSize is RequiredLineComment's lEndPos
            // plus 2 (78 + 2 = 80). lBufSize is set separately to 98.
            SITEM_tab = new stHdrOO4Otbl
            {
                szTableName =        "SITEM",
                siNumCol =           6,
                lRecSize =           80,
                lBufSize =           98,
                pColumn =            SITEM_col,
                siNumIdx =           1,
                siPrimaryIdx =       0,
                pIndex =             SITEM_idx
            };
        }
    }
}
