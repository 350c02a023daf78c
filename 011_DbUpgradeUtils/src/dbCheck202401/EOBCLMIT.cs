/*
 * Builds an in-memory definition of one table with three parts. The first is a list of 31 column
 * descriptors, each with a name, a numeric type code, a precision and byte offsets. The second is
 * a list of two index descriptors that refer to columns by siColId. The third is a table
 * descriptor that carries the counts, the sizes and both lists. All three are filled once in the
 * constructor, in that order, because the table descriptor reads the two lists. GetTableDefn is
 * the single read path and returns the table descriptor as it stands.
 */
using System.Collections.Generic ;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds the definition in three public read-write properties; nothing is computed lazily, so a
    /// new instance is fully populated as soon as the constructor returns.
    /// </summary>
    public class EOBCLMIT
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 31, so an entry's list position is its
        /// siColId minus 1; index descriptors name their key columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; }

        /// <summary>
        /// Index descriptors; their order matters because the table descriptor's siPrimaryIdx
        /// points at a list position, not at an siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; }

        /// <summary>
        /// Set last in the constructor, with the two lists above given as pColumn and pIndex.
        /// Because the setter is public, a caller can replace it, and GetTableDefn then returns the
        /// replacement.
        /// </summary>
        public stHdrOO4Otbl EOBCLMIT_tab { get; set; }

        /// <summary>
        /// Returns the stored table descriptor without rebuilding it, so repeated calls see any
        /// value later assigned through the EOBCLMIT_tab setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCLMIT_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order: columns, then indexes, then the table.
        /// Building the table first would hand it null lists, since the list properties start out
        /// null.
        /// </summary>
        public EOBCLMIT()
        {
            // Columns follow a fixed byte layout: each lEndPos equals lBegPos plus lMaxLen, and
            // the next column begins 2 bytes after that end. For example, EOBClmIt spans 0 to 8
            // and EOBClaim begins at 10. ErrDesc begins at 70, takes 256 bytes and ends at 326, so
            // ServiceIdQual begins at 328. Inserting, widening or removing a column means shifting
            // every later lBegPos and lEndPos and the table's lRecSize.
            EOBCLMIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The type code decides the width. Every siType 2 column takes 8 bytes
                    // whatever its lPrec, which is 10, 5 or 0 here. Each siType 1 column takes
                    // lPrec plus 1 bytes, so 255 gives 256 and 2 gives 3. The two siType 12
                    // columns, DateStart and DateEnd, have lPrec 1 and take 8 bytes.
                    siColId = 1,
                    szName = "EOBClmIt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "EOBClaim",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "TrxType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "EOBType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ProcessType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ErrCode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ErrDesc",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 70,
                    lEndPos = 326,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ServiceIdQual",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 328,
                    lEndPos = 331,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ServiceId",
                    siType = 1,
                    lPrec = 48,
                    lBegPos = 333,
                    lEndPos = 382,
                    lMaxLen = 49
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ProcMod",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 384,
                    lEndPos = 387,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ProcMod2",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 389,
                    lEndPos = 392,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ProcMod3",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 394,
                    lEndPos = 397,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ProcMod4",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 399,
                    lEndPos = 402,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "LineItmChrgAmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 404,
                    lEndPos = 412,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "LineItmPmtAmt",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 414,
                    lEndPos = 422,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "NUBCRevCode",
                    siType = 1,
                    lPrec = 48,
                    lBegPos = 424,
                    lEndPos = 473,
                    lMaxLen = 49
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "UnitsSvcPaidCnt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 475,
                    lEndPos = 483,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "ServiceIdQual2",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 485,
                    lEndPos = 488,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "ServiceId2",
                    siType = 1,
                    lPrec = 48,
                    lBegPos = 490,
                    lEndPos = 539,
                    lMaxLen = 49
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "Proc2Mod",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 541,
                    lEndPos = 544,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Proc2Mod2",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 546,
                    lEndPos = 549,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Proc2Mod3",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 551,
                    lEndPos = 554,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Proc2Mod4",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 556,
                    lEndPos = 559,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "ProcDesc",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 561,
                    lEndPos = 642,
                    lMaxLen = 81
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "OrigUnitsSvcCnt",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 644,
                    lEndPos = 652,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "DateStart",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 654,
                    lEndPos = 662,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "DateEnd",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 664,
                    lEndPos = 672,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "LocationNum",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 674,
                    lEndPos = 725,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "LineItemCtrl",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 727,
                    lEndPos = 778,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "PolicyFormId",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 780,
                    lEndPos = 831,
                    lMaxLen = 51
                }
            };

            // Two indexes, the non-unique one first and the primary one second. Each uses the
            // extra-brace form of a collection initializer, which passes the single descriptor to
            // Add just as a bare element would.
            EOBCLMIT_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // Non-unique, non-primary key over siColId 2 and 7, EOBClaim then ErrCode;
                        // siFldsInKey matches the array length. lKeyLen is the sum of each key
                        // column's lMaxLen plus 2: (8 + 2) + (8 + 2) = 20.
                        szTableName = "EOBCLMIT",
                        siIdxId = 1,
                        szName = "EOBCLMIT_EOBCLAIM",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[] { 2, 7 }
                    }
                },
                {
                    new stHdrOO4Oindex
                    {
                        // Primary and unique key on siColId 1, EOBClmIt, whose lKeyLen by the same
                        // rule is 8 + 2 = 10. Its siIdxId is 2, but it sits at list position 1.
                        szTableName = "EOBCLMIT",
                        siIdxId = 2,
                        szName = "EOBCLMIT_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] { 1 }
                    }
                }
            };

            // siNumCol and siNumIdx repeat the counts of the two lists, 31 and 2, but are not
            // computed from them, so they fall out of step if only a list is edited. lRecSize is
            // the last column's lEndPos plus 2: 831 + 2 = 833. siPrimaryIdx is 1, the zero-based
            // position of EOBCLMIT_PRIMARY in the index list. lBufSize, 946, is not derived from
            // any value set here.
            EOBCLMIT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBCLMIT",
                siNumCol = 31,
                lRecSize = 833,
                lBufSize = 946,
                pColumn = EOBCLMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EOBCLMIT_idx
            };
        }
    }
}
