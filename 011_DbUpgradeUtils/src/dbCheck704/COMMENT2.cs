/*
 * Holds the fixed layout of the COMMENT2 table: twelve columns in a 4601-position record, four
 * index entries and a table record joining them. The constructor builds the columns, then the
 * indexes, then the table record, which receives both lists as pColumn and pIndex. GetTableDefn
 * returns that record. The primary index is the second entry in the list, so siPrimaryIdx is 1
 * rather than 0.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class COMMENT2
    {
        /// <summary>
        /// Twelve column entries. The table record is given this list as pColumn, so it has to be
        /// filled before that record is created.
        /// </summary>
        public List<stHdrOO4Ocol>   COMMENT2_col { get; set; }
        public List<stHdrOO4Oindex> COMMENT2_idx { get; set; }
        public stHdrOO4Otbl         COMMENT2_tab { get; set; }
        /// <summary>
        /// Returns the current COMMENT2_tab. That is the constructor's record unless the public
        /// property has been reassigned since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMMENT2_tab;
        }
        /// <summary>
        /// The order of the three assignments matters. The table record reads COMMENT2_col and
        /// COMMENT2_idx, so building it first would leave its pColumn and pIndex null.
        /// </summary>
        public COMMENT2()
        {
            // Widths follow siType. siType 2 columns take 8 whether lPrec is 5 or 10. siType 96
            // and 1 columns take lPrec plus one (Code 7→8, Description 4000→4001, Heading 20→21,
            // FormCode 6→7). The siType 112 column takes 484 with lPrec 1. Each lEndPos is lBegPos
            // + lMaxLen and the next column starts two later: Description runs 30+4001=4031 and
            // SectionNo starts at 4033.
            COMMENT2_col = new List<stHdrOO4Ocol> {
                                new stHdrOO4Ocol {
                                            // Auto is column 1 and the only key column of
                                            // COMMENT2_PRIMARY.
                                            siColId     =  1,
                                    szName      =  "Auto",
                                    siType      =  2,
                                    lPrec       =  10,
                                    lBegPos     =  0,
                                    lEndPos     =  8 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  2,
                                    szName      =  "Type",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  10,
                                    lEndPos     =  18 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  3,
                                    szName      =  "Code",
                                    siType      =  96,
                                    lPrec       =  7,
                                    lBegPos     =  20,
                                    lEndPos     =  28 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  4,
                                    szName      =  "Description",
                                    siType      =  1,
                                    lPrec       =  4000,
                                    lBegPos     =  30,
                                    lEndPos     =  4031 ,
                                    lMaxLen     =  4001
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  5,
                                    szName      =  "SectionNo",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  4033,
                                    lEndPos     =  4041 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  6,
                                    szName      =  "Level",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  4043,
                                    lEndPos     =  4051 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  7,
                                    szName      =  "IsNode",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  4053,
                                    lEndPos     =  4061 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  8,
                                    szName      =  "Deleted",
                                    siType      =  2,
                                    lPrec       =  5,
                                    lBegPos     =  4063,
                                    lEndPos     =  4071 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  9,
                                    szName      =  "Heading",
                                    siType      =  1,
                                    lPrec       =  20,
                                    lBegPos     =  4073,
                                    lEndPos     =  4094 ,
                                    lMaxLen     =  21
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  10,
                                    szName      =  "FormCode",
                                    siType      =  96,
                                    lPrec       =  6,
                                    lBegPos     =  4096,
                                    lEndPos     =  4103 ,
                                    lMaxLen     =  7
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  11,
                                    szName      =  "Audit",
                                    siType      =  2,
                                    lPrec       =  10,
                                    lBegPos     =  4105,
                                    lEndPos     =  4113 ,
                                    lMaxLen     =  8
                                },
                                new stHdrOO4Ocol {
                                            siColId     =  12,
                                    szName      =  "RTFDESCRIPTION",
                                    siType      =  112,
                                    lPrec       =  1,
                                    lBegPos     =  4115,
                                    lEndPos     =  4599 ,
                                    lMaxLen     =  484
                                }
                            };
            // siColIdxId holds siColId values, not list positions. lKeyLen is the sum of lMaxLen
            // plus two over those columns: COMMENT2_Code on column 3 gives 8+2=10, and
            // COMMENT2_Type on columns 2, 5 and 3 gives 10+10+10=30. The Type index lists its
            // columns as 2, 5, 3, not sorted by siColId.
            COMMENT2_idx = new List<stHdrOO4Oindex> {
                                new stHdrOO4Oindex {
                                    // The first and third entries have siPrimary and siUnique both
                                    // 0, and only the second is primary. The fourth names no
                                    // columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
                                    // empty, yet siUnique is 1. Code that walks the key columns of
                                    // each index therefore gets nothing back for that entry.
                                    szTableName =   "COMMENT2",
                                    siIdxId     =  1,
                                    szName      =  "COMMENT2_Code",
                                    siPrimary   =  0,
                                    siUnique    =  0,
                                    siFldsInKey =  1,
                                    lKeyLen     =  10 ,
                                    siColIdxId  = new short[]{3}
                                },
                                new stHdrOO4Oindex {
                                    szTableName =   "COMMENT2",
                                    siIdxId     =  2,
                                    szName      =  "COMMENT2_PRIMARY",
                                    siPrimary   =  1,
                                    siUnique    =  1,
                                    siFldsInKey =  1,
                                    lKeyLen     =  10 ,
                                    siColIdxId  = new short[]{1}
                                },
                                new stHdrOO4Oindex {
                                    szTableName =   "COMMENT2",
                                    siIdxId     =  3,
                                    szName      =  "COMMENT2_Type",
                                    siPrimary   =  0,
                                    siUnique    =  0,
                                    siFldsInKey =  3,
                                    lKeyLen     =  30 ,
                                    siColIdxId  = new short[]{2, 5, 3}
                                },
                                new stHdrOO4Oindex {
                                    szTableName =   "COMMENT2",
                                    siIdxId     =  4,
                                    szName      =  "SYS_IL0000035187C00012$$",
                                    siPrimary   =  0,
                                    siUnique    =  1,
                                    siFldsInKey =  0,
                                    lKeyLen     =  0 ,
                                    siColIdxId  = new short[] { }
                                }
                            };
            // lRecSize 4601 is RTFDESCRIPTION's lEndPos 4599 plus two. siNumCol 12 and siNumIdx 4
            // repeat the list counts. siPrimaryIdx 1 is the zero-based list position of
            // COMMENT2_PRIMARY, whose own siIdxId is 2. Reordering the index list without changing
            // this value would point it at COMMENT2_Code.
            COMMENT2_tab = new stHdrOO4Otbl {
                                szTableName =   "COMMENT2",
                                siNumCol    =  12 ,
                                lRecSize    =  4601 ,
                                lBufSize    =  4646 ,
                                pColumn     = COMMENT2_col,
                                siNumIdx    =  4 ,
                                siPrimaryIdx=  1 ,
                                pIndex      = COMMENT2_idx
                            };
        }
    }
}
