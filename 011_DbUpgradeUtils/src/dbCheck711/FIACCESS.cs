/*
 * Defines the five-column FIACCESS layout with two indexes. One is non-unique, on FItem and
 * SLevel; the other is the unique primary index on FormCode, FItem and SLevel. Both lists are
 * assigned before the table object that stores them, and GetTableDefn returns that object. The
 * primary index is the second list entry, so the table's siPrimaryIdx is 1, not 0.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class FIACCESS {
        public List<stHdrOO4Ocol> FIACCESS_col { get; set; }
        public List<stHdrOO4Oindex> FIACCESS_idx { get; set; }
        public stHdrOO4Otbl FIACCESS_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built table object, which shares its lists with FIACCESS_col and
        /// FIACCESS_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return FIACCESS_tab;
        }
        public FIACCESS() {
            FIACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // FormCode takes 7 bytes, from 0 to 7. Each later column starts 2 past the
                    // previous lEndPos and ends 8 bytes on: FItem 9–17, SLevel 19–27, Access
                    // 29–37, CanApprove 39–47.
                    siColId=    1,
                    szName=     "FormCode",
                    siType=     96,
                    lPrec=      6,
                    lBegPos=    0,
                    lEndPos=    7,
                    lMaxLen=    7
                },
                new stHdrOO4Ocol
                {
                    siColId=    2,
                    szName=     "FItem",
                    siType=     2,
                    lPrec=      10,
                    lBegPos=    9,
                    lEndPos=    17,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    3,
                    szName=     "SLevel",
                    siType=     2,
                    lPrec=      10,
                    lBegPos=    19,
                    lEndPos=    27,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    4,
                    szName=     "Access",
                    siType=     2,
                    lPrec=      5,
                    lBegPos=    29,
                    lEndPos=    37,
                    lMaxLen=    8
                },
                new stHdrOO4Ocol
                {
                    siColId=    5,
                    szName=     "CanApprove",
                    siType=     2,
                    lPrec=      5,
                    lBegPos=    39,
                    lEndPos=    47,
                    lMaxLen=    8
                }
            };

            FIACCESS_idx = new List<stHdrOO4Oindex>()
            {
                {
                    new stHdrOO4Oindex
                    {
                        // Key columns are given by siColId, and siFldsInKey equals the array's
                        // length. The length of 20 is FItem (8 + 2) plus SLevel (8 + 2).
                        szTableName=    "FIACCESS",
                        siIdxId=        1,
                        szName=         "FIACCESS_FITEM",
                        siPrimary=      0,
                        siUnique=       0,
                        siFldsInKey=    2,
                        lKeyLen=        20,
                        siColIdxId=     new short[]
                        {
                            2, 3
                        }
                    }
                },
                {
                    new stHdrOO4Oindex
                    {
                        // Key length 29 is FormCode (7 + 2) plus FItem (8 + 2) plus SLevel (8 +
                        // 2). This is the only entry with siPrimary and siUnique set.
                        szTableName=    "FIACCESS",
                        siIdxId=        2,
                        szName=         "FIACCESS_PRIMARY",
                        siPrimary=      1,
                        siUnique=       1,
                        siFldsInKey=    3,
                        lKeyLen=        29,
                        siColIdxId=     new short[]
                        {
                            1, 2, 3
                        }
                    }
                }
            };

            // siPrimaryIdx 1 is the zero-based position of FIACCESS_PRIMARY in FIACCESS_idx, so
            // reordering that list means updating it. lRecSize 49 is CanApprove's lEndPos 47 plus
            // 2.
            FIACCESS_tab = new stHdrOO4Otbl() {
                szTableName =   "FIACCESS",
                siNumCol =      5,
                lRecSize =      49,
                lBufSize =      74,
                pColumn =       FIACCESS_col,
                siNumIdx =      2,
                siPrimaryIdx =  1,
                pIndex =        FIACCESS_idx
            };
        }
    }
}
