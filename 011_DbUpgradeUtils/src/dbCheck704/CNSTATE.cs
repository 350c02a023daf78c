/*
 * Describes the CNSTATE table as literal metadata. It has nine columns laid end to end in a
 * 117-position record, one unique primary index on the first column, and a table record that takes
 * both lists. The constructor fills the column list, then the index list, then the table record.
 * GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class CNSTATE
    {
        /// <summary>
        /// Column entries in siColId order from 1 to 9. The table record below receives this list
        /// as pColumn.
        /// </summary>
        public List<stHdrOO4Ocol>   CNSTATE_col { get; set; }
        public List<stHdrOO4Oindex> CNSTATE_idx { get; set; }
        public stHdrOO4Otbl         CNSTATE_tab { get; set; }
        /// <summary>
        /// Returns the current CNSTATE_tab. In this class only the constructor sets it, but the
        /// public setter lets callers replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSTATE_tab;
        }
        public CNSTATE()
        {
            // Widths follow siType. Columns of siType 96 or 1 take one more than lPrec (6→7,
            // 12→13, 30→31). Every siType 2 column here takes 8, whether lPrec is 5 or 10. Each
            // lEndPos is lBegPos + lMaxLen and the next column starts two later. For example,
            // ShortDesc runs 9+13=22 and Description starts at 24.
            CNSTATE_col = new List<stHdrOO4Ocol> {
                                new stHdrOO4Ocol {
                                            // CNState is the only key column. Its siType, lPrec,
                                            // position and width match the CNState column of
                                            // CNSACC.
                                            siColId     =  1,
                                    szName      =  "CNState",
                                    siType      =  96,
                                    lPrec       =  6,
                                    lBegPos     =  0,
                                    lEndPos     =  7 ,
                                    lMaxLen     =  7
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  2,
                                    szName      =  "ShortDesc",
                                    siType      =  96,
                                    lPrec       =  12,
                                    lBegPos     =  9,
                                    lEndPos     =  22 ,
                                    lMaxLen     =  13
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  3,
                                    szName      =  "Description",
                                    siType      =  1,
                                    lPrec       =  30,
                                    lBegPos     =  24,
                                    lEndPos     =  55 ,
                                    lMaxLen     =  31
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  4,
                                    szName      =  "Order",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  57,
                                    lEndPos     =  65 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  5,
                                    szName      =  "BkgColor",
                                    siType      =  2,
                                    lPrec       =  10,
                                    lBegPos     =  67,
                                    lEndPos     =  75 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  6,
                                    szName      =  "PtColorPersists",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  77,
                                    lEndPos     =  85 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  7,
                                    szName      =  "SessionBased",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  87,
                                    lEndPos     =  95 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  8,
                                    szName      =  "Inactive",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  97,
                                    lEndPos     =  105 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  9,
                                    szName      =  "Priority",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  107,
                                    lEndPos     =  115 ,
                                    lMaxLen     =  8
                                }
                            };
            // lKeyLen 9 is the key column's lMaxLen 7 plus two, the same sum used for the
            // two-column keys of CNSACC and CONSACC.
            CNSTATE_idx = new List<stHdrOO4Oindex> {
                                new stHdrOO4Oindex {
                                    szTableName =   "CNSTATE",
                                    siIdxId     =  1,
                                    szName      =  "CNSTATE_PRIMARY",
                                    siPrimary   =  1,
                                    siUnique    =  1,
                                    siFldsInKey =  1,
                                    lKeyLen     =  9 ,
                                    siColIdxId  = new short[]{1}
                                }
                            };
            // Built last because it reads both lists; built earlier, pColumn and pIndex would be
            // null. lRecSize 117 is Priority's lEndPos 115 plus two. lBufSize 154 is larger than
            // lRecSize and is not computed from the columns anywhere here. siNumCol 9 and siNumIdx
            // 1 repeat the list counts and must be edited along with them.
            CNSTATE_tab = new stHdrOO4Otbl {
                                szTableName =   "CNSTATE",
                                siNumCol    =  9 ,
                                lRecSize    =  117 ,
                                lBufSize    =  154 ,
                                pColumn     = CNSTATE_col,
                                siNumIdx    =  1 ,
                                siPrimaryIdx=  0 ,
                                pIndex      = CNSTATE_idx
                            };
        }
    }
}
