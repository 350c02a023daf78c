/*
 * Describes the FISCHEME record: a 7-byte first column followed by three 8-byte columns, and one
 * unique primary index on the first column. A table object assembled last from both lists is what
 * GetTableDefn returns. Assigning the lists first matters because the table initializer copies
 * their references.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class FISCHEME {
        public List<stHdrOO4Ocol> FISCHEME_col { get; set; }
        public List<stHdrOO4Oindex> FISCHEME_idx { get; set; }
        public stHdrOO4Otbl FISCHEME_tab { get; set; }

        /// <summary>
        /// Returns the table object from the constructor; its pColumn and pIndex are the same lists
        /// as FISCHEME_col and FISCHEME_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return FISCHEME_tab;
        }
        public FISCHEME() {
            FISCHEME_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // FIScheme spans 0 to 7, and each following column starts two bytes after the
                    // previous lEndPos: Min at 9, Max at 19, Increment at 29. Min, Max and
                    // Increment have lPrec 0, unlike the other type-2 columns in this document,
                    // yet keep the same 8-byte span.
                    siColId=    1,
                    szName=     "FIScheme",
                    siType=     96,
                    lPrec=      6,
                    lBegPos=    0,
                    lEndPos=    7,
                    lMaxLen=    7
                },
                new stHdrOO4Ocol
                {
                    siColId=    2,
                    szName=     "Min",
                    siType=     2,
                    lPrec=      0,
                    lBegPos=    9,
                    lEndPos=    17,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    3,
                    szName=     "Max",
                    siType=     2,
                    lPrec=      0,
                    lBegPos=    19,
                    lEndPos=    27,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    4,
                    szName=     "Increment",
                    siType=     2,
                    lPrec=      0,
                    lBegPos=    29,
                    lEndPos=    37,
                    lMaxLen=    8
                }
            };

            FISCHEME_idx = new List<stHdrOO4Oindex>()
            {
                {
                    new stHdrOO4Oindex
                    {
                        // lKeyLen 9 is FIScheme's 7 bytes plus 2.
                        szTableName=    "FISCHEME",
                        siIdxId=        1,
                        szName=         "FISCHEME_PRIMARY",
                        siPrimary=      1,
                        siUnique=       1,
                        siFldsInKey=    1,
                        lKeyLen=        9,
                        siColIdxId=     new short[]
                        {
                            1
                        }
                    }
                }
            };

            // lRecSize 39 is Increment's lEndPos 37 plus 2. siNumCol and siNumIdx restate the list
            // counts and need updating with any added column or index.
            FISCHEME_tab = new stHdrOO4Otbl() {
                szTableName =   "FISCHEME",
                siNumCol =      4,
                lRecSize =      39,
                lBufSize =      58,
                pColumn =       FISCHEME_col,
                siNumIdx =      1,
                siPrimaryIdx =  0,
                pIndex =        FISCHEME_idx
            };
        }
    }
}
