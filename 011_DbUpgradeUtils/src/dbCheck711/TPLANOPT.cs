/*
 * Describes the TPLANOPT table in memory. It has eight columns with byte ranges, one unique
 * primary index on the first column, and a header that refers to both lists. The columns use two
 * siType codes, and their widths follow the code: each siType 2 column is eight bytes wide
 * whatever its lPrec, while each siType 96 column is one byte wider than its lPrec. The
 * constructor builds the lists first and the header last, so GetTableDefn returns a complete
 * definition as soon as construction finishes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;

namespace DbUpgradeUtils.dbCheck711
{
    public class TPLANOPT
    {
        /// <summary>
        /// This is the same list object as the header's pColumn. Replacing it after construction
        /// does not update the header.
        /// </summary>
        public List<stHdrOO4Ocol> TPLANOPT_col { get; set; }
        public List<stHdrOO4Oindex> TPLANOPT_idx { get; set; }
        public stHdrOO4Otbl TPLANOPT_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor, unless TPLANOPT_tab has been reassigned
        /// since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return TPLANOPT_tab; }

        public TPLANOPT()
        {
            this.TPLANOPT_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol {     // STRUCTURE Position 1

                        // Widths trace through the layout rule: ProdType has lPrec 1 and lMaxLen 2
                        // and runs from 20 to 22, and PGroup has lPrec 6 and lMaxLen 7 and runs
                        // from 24 to 31. Each column begins two bytes after the previous lEndPos,
                        // and each lEndPos is lBegPos plus lMaxLen. Widening either one shifts
                        // every later column.
                        siColId   = 1,
                        szName    = "TPlanOpt",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  0,
                        lEndPos   =  8,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 2

                        siColId   = 2,
                        szName    = "NeedsConsultant",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  10,
                        lEndPos   =  18,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {    // STRUCTURE Position 3

                        siColId   = 3,
                        szName    = "ProdType",
                        siType    =  96,
                        lPrec     = 1,
                        lBegPos   =  20,
                        lEndPos   =  22,
                        lMaxLen   =  2
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 4

                        siColId   = 4,
                        szName    = "PGroup",
                        siType    =  96,
                        lPrec     = 6,
                        lBegPos   =  24,
                        lEndPos   =  31,
                        lMaxLen   =  7
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 5

                        siColId   = 5,
                        szName    = "PrintNeedsApp",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  33,
                        lEndPos   =  41,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 6

                        siColId   = 6,
                        szName    = "PtAcceptNeedsApp",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  43,
                        lEndPos   =  51,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 7

                        siColId   = 7,
                        szName    = "DiagPathDisplay",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  53,
                        lEndPos   =  61,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 8

                        siColId   = 8,
                        szName    = "SelectExistingPrb",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  63,
                        lEndPos   =  71,
                        lMaxLen   =  8
                    }
            };

            // Entries are added in order, and the header's siPrimaryIdx refers to a position in
            // this list.
            this.TPLANOPT_idx = new List<stHdrOO4Oindex>();
            // The single unique primary index on siColId 1, TPlanOpt. lKeyLen 10 equals that
            // column's lPrec.
            TPLANOPT_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TPLANOPT",
                    siIdxId = 1,
                    szName = "TPLANOPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }

                }
            );

            // lRecSize 73 is SelectExistingPrb's lEndPos of 71 plus the two-byte gap. siNumCol 8
            // and siNumIdx 1 are literals that must match the list counts. lBufSize 106 is a
            // literal and is not derived from the column positions. siPrimaryIdx 0 selects the
            // only index.
            this.TPLANOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "TPLANOPT",
                siNumCol = 8,
                lRecSize = 73,
                lBufSize = 106,
                pColumn = TPLANOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TPLANOPT_idx
            };

        }
    }
}
