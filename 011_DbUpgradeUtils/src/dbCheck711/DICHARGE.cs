/*
 * Describes the fixed layout of eight tables as plain data; no table is read or written here. Each
 * class's constructor fills a list of column descriptors and a list of index descriptors, then
 * builds a table descriptor that points back at both lists, and GetTableDefn hands that table
 * descriptor to callers. The order inside each constructor matters: columns and indices are
 * assigned to their properties before the table is built, because the table picks them up from
 * those properties at that moment. Across all eight layouts, each column's lEndPos is lBegPos plus
 * lMaxLen, the next column starts two positions later, lRecSize is the last column's lEndPos plus
 * 2, and each index's lKeyLen is the sum of lMaxLen plus 2 over its key columns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // HighOO: DICHARGE.c    
    public class DICHARGE
    {
        #region Public Properties

        /// <summary>
        /// Column descriptors in siColId order. The table descriptor's pColumn holds this same list
        /// reference, so editing entries through this property is visible through the table.
        /// Assigning a new list after construction is not, because pColumn keeps the old one.
        /// </summary>
        public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
        /// <summary>
        /// Index descriptors. siPrimaryIdx in the table descriptor is a zero-based position in this
        /// list. The list is shared by reference with pIndex in the same way as the column list.
        /// </summary>
        public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
        /// <summary>
        /// Ties the two lists together. siNumCol and siNumIdx are typed in by hand rather than
        /// taken from the list counts, so adding a column or index means updating those counts as
        /// well.
        /// </summary>
        public stHdrOO4Otbl DICHARGE_tab { get; set; }

        /// <summary>
        /// Does no rebuilding. It returns whatever DICHARGE_tab holds: the descriptor from the
        /// constructor, or anything assigned to the property later.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DICHARGE_tab;
        }

        #endregion Public Properties

        // == DICHARGE //
        public DICHARGE()
        {
            // == Columns // 
            DICHARGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Worked layout: DICharge has lPrec 6, so lMaxLen is 7 and it spans 0 to 7;
                    // Type then starts at 9, two past that lEndPos. Every column with siType 96 or
                    // 1 in this file has lMaxLen equal to lPrec plus 1. Every siType 2 column
                    // takes lMaxLen 8 whether lPrec is 5 or 10.
                    siColId = 1,
                    szName = "DICharge",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AffectReceipts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // Single-column unique primary key on DICharge. lKeyLen 9 is that column's lMaxLen 7
            // plus 2. siColIdxId lists siColId values, which start at 1, not zero-based list
            // positions.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DICHARGE",
                siIdxId = 1,
                szName = "DICHARGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] 
                    {
                        1,
                    },
            });

            // Set before the table is built because pIndex reads this property; building the table
            // first would store null there. Below, lRecSize 62 is AffectReceipts' lEndPos 60 plus
            // 2, and siNumCol 4 matches the four columns above.
            DICHARGE_idx = lclIndex;

            // == Create Table // 
            DICHARGE_tab = new stHdrOO4Otbl
            {
                szTableName = "DICHARGE",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = DICHARGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DICHARGE_idx,
            };


        }


    }

    // HighOO: DISCGRIT.c    
    public class DISCGRIT
    {
        #region Public Properties

        /// <summary>
        /// Same column-list role as in DICHARGE; pColumn below shares this list by reference.
        /// </summary>
        public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
        /// <summary>
        /// Holds the one index; siPrimaryIdx 0 below points at its first entry.
        /// </summary>
        public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
        /// <summary>
        /// Built last in the constructor from the two lists above.
        /// </summary>
        public stHdrOO4Otbl DISCGRIT_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor without recomputing any sizes.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCGRIT_tab;
        }

        #endregion Public Properties

        // == DISCGRIT //
        public DISCGRIT()
        {
            // == Columns // 
            DISCGRIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description here has siType 1 rather than 96, yet keeps the lPrec plus 1
                    // rule (30 gives 31, spanning 19 to 50). FromProcedure and ToProcedure have
                    // lPrec 7, so each takes 8 positions, and Percent ends at 80.
                    siColId = 1,
                    szName = "DiscGrp",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Item",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FromProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ToProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Percent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // Composite primary key on DiscGrp then Item. lKeyLen 19 is (7 + 2) + (8 + 2).
            // siFldsInKey 2 matches the two entries in siColIdxId, and their order is the key
            // order.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISCGRIT",
                siIdxId = 1,
                szName = "DISCGRIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[]
                    {
                        1,
                        2,
                    },
            });

            // Assigned before the table so pIndex is not null. lRecSize 82 below is Percent's
            // lEndPos 80 plus 2, and siNumCol 6 matches the six columns.
            DISCGRIT_idx = lclIndex;

            // == Create Table // 
            DISCGRIT_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = DISCGRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRIT_idx,
            };


        }


    }

    // HighOO: DISCGRP.c    
    public class DISCGRP
    {
        #region Public Properties

        /// <summary>
        /// Column list shared by reference with pColumn in the table built below.
        /// </summary>
        public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
        /// <summary>
        /// Index list shared by reference with pIndex; its one entry is the primary index.
        /// </summary>
        public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
        /// <summary>
        /// Depends on both lists, so it is assigned after them.
        /// </summary>
        public stHdrOO4Otbl DISCGRP_tab { get; set; }

        /// <summary>
        /// Returns DISCGRP_tab exactly as stored.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCGRP_tab;
        }

        #endregion Public Properties

        // == DISCGRP //
        public DISCGRP()
        {
            // == Columns // 
            DISCGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Description is the widest column here: lPrec 50 gives lMaxLen 51, spanning 9
                    // to 60. The three siType 2 columns that follow start 10 positions apart (8
                    // long plus the 2-position gap): 62, 72 and 82.
                    siColId = 1,
                    szName = "DiscGrp",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RoundOff",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Suspend",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // Primary key on DiscGrp alone. lKeyLen 9 is lMaxLen 7 plus 2, the same width as the
            // DiscGrp key in DISCGRIT.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISCGRP",
                siIdxId = 1,
                szName = "DISCGRP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] 
                    {
                        1,
                    },
            });

            // Must be set before the table is built. lRecSize 92 below is Suspend's lEndPos 90
            // plus 2.
            DISCGRP_idx = lclIndex;

            // == Create Table // 
            DISCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRP",
                siNumCol = 5,
                lRecSize = 92,
                lBufSize = 114,
                pColumn = DISCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRP_idx,
            };


        }


    }

    // HighOO: DISCIPL.c    
    public class DISCIPL
    {
        #region Public Properties

        /// <summary>
        /// Seven column descriptors; pColumn shares this list.
        /// </summary>
        public List<stHdrOO4Ocol> DISCIPL_col { get; set; }
        /// <summary>
        /// Two entries. The primary index is the second one, so siPrimaryIdx below is 1, not 0.
        /// </summary>
        public List<stHdrOO4Oindex> DISCIPL_idx { get; set; }
        /// <summary>
        /// Built from the two lists after both are assigned.
        /// </summary>
        public stHdrOO4Otbl DISCIPL_tab { get; set; }

        /// <summary>
        /// Returns the stored table descriptor unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCIPL_tab;
        }

        #endregion Public Properties

        // == DISCIPL //
        public DISCIPL()
        {
            // == Columns // 
            DISCIPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Color has siType 2 and lPrec 10 but still lMaxLen 8 (73 to 81), so for this
                    // type lPrec does not set the size. Class has lPrec 15, giving 16 positions
                    // from 55 to 71. Import has lPrec 10, giving 11 positions from 42 to 53.
                    siColId = 1,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Import",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 42,
                    lEndPos = 53,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Class",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 55,
                    lEndPos = 71,
                    lMaxLen = 16,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "SwipeCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 83,
                    lEndPos = 90,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "GradingType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // Secondary index, neither primary nor unique, on Class then GradingType (siColId 4
            // and 7). lKeyLen 28 is (16 + 2) + (8 + 2). Because it is listed first, the primary
            // index moves to position 1.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISCIPL",
                siIdxId = 1,
                szName = "DISCIPL_CLASSGRADING",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 28,
                siColIdxId = new short[] 
                    {
                        4,
                        7,
                    },
            });

            // The primary index is the second entry, with siIdxId 2; siPrimaryIdx 1 below is its
            // zero-based position. Reordering these Add calls without changing siPrimaryIdx would
            // point the table at the wrong index.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISCIPL",
                siIdxId = 2,
                szName = "DISCIPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] 
                    {
                        1,
                    },
            });

            // siNumIdx 2 below matches the two Add calls above. lRecSize 102 is GradingType's
            // lEndPos 100 plus 2.
            DISCIPL_idx = lclIndex;

            // == Create Table // 
            DISCIPL_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCIPL",
                siNumCol = 7,
                lRecSize = 102,
                lBufSize = 122,
                pColumn = DISCIPL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DISCIPL_idx,
            };
        }
    }

    // HighOO: DISPCODE.c    
    public class DISPCODE
    {
        #region Public Properties

        /// <summary>
        /// Six column descriptors; pColumn shares this list by reference.
        /// </summary>
        public List<stHdrOO4Ocol> DISPCODE_col { get; set; }
        /// <summary>
        /// Single primary index list; siPrimaryIdx 0 refers to its only entry.
        /// </summary>
        public List<stHdrOO4Oindex> DISPCODE_idx { get; set; }
        /// <summary>
        /// Assigned last because it reads both properties above.
        /// </summary>
        public stHdrOO4Otbl DISPCODE_tab { get; set; }

        /// <summary>
        /// Returns DISPCODE_tab as stored.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPCODE_tab;
        }

        #endregion Public Properties

        // == DISPCODE //
        public DISPCODE()
        {
            // == Columns // 
            DISPCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // BarCode is siType 1 with lPrec 30 and spans 62 to 93 (31 positions).
                    // Inactive therefore starts at 95 and ends at 103, which makes this the only
                    // record size in the file not ending in 2 (105).
                    siColId = 1,
                    szName = "DispCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "HasBarCode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "BarCode",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 62,
                    lEndPos = 93,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // Primary key on DispCode alone. lKeyLen 9 is lMaxLen 7 plus 2.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPCODE",
                siIdxId = 1,
                szName = "DISPCODE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] 
                    {
                        1,
                    },
            });

            // Set before the table so pIndex is filled. lRecSize 105 below is Inactive's lEndPos
            // 103 plus 2.
            DISPCODE_idx = lclIndex;

            // == Create Table // 
            DISPCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPCODE",
                siNumCol = 6,
                lRecSize = 105,
                lBufSize = 122,
                pColumn = DISPCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPCODE_idx,
            };


        }


    }


    // HighOO: DISPDISC.c    
    public class DISPDISC
    {
        #region Public Properties

        /// <summary>
        /// Two column descriptors shared with pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
        /// <summary>
        /// One index descriptor list shared with pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
        /// <summary>
        /// Built after both lists are assigned.
        /// </summary>
        public stHdrOO4Otbl DISPDISC_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor without changes.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPDISC_tab;
        }

        #endregion Public Properties

        // == DISPDISC //
        public DISPDISC()
        {
            // == Columns // 
            DISPDISC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The first column here is siType 2, so it spans 0 to 8 (lMaxLen 8), and the
                    // next column starts at 10 rather than 9. Discipline has lPrec 15, giving 16
                    // positions from 10 to 26.
                    siColId = 1,
                    szName = "Module",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // The key covers both columns. lKeyLen 28 is (8 + 2) + (16 + 2), which equals lRecSize
            // 28 because every column is in the key.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPDISC",
                siIdxId = 1,
                szName = "DISPDISC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 28,
                siColIdxId = new short[] 
                    {
                        1,
                        2,
                    },
            });

            // Assigned before the table. lRecSize 28 below is Discipline's lEndPos 26 plus 2, and
            // siNumCol 2 matches the two columns.
            DISPDISC_idx = lclIndex;

            // == Create Table // 
            DISPDISC_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPDISC",
                siNumCol = 2,
                lRecSize = 28,
                lBufSize = 30,
                pColumn = DISPDISC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPDISC_idx,
            };


        }


    }

    // HighOO: DISPHIS.c    
    public class DISPHIS
    {
        #region Public Properties

        /// <summary>
        /// Eighteen column descriptors; siNumCol below must stay at 18 to match.
        /// </summary>
        public List<stHdrOO4Ocol> DISPHIS_col { get; set; }
        /// <summary>
        /// Five index descriptors. The primary index is the fourth entry, hence siPrimaryIdx 3.
        /// </summary>
        public List<stHdrOO4Oindex> DISPHIS_idx { get; set; }
        /// <summary>
        /// Built from both lists once they are assigned.
        /// </summary>
        public stHdrOO4Otbl DISPHIS_tab { get; set; }

        /// <summary>
        /// Returns DISPHIS_tab as stored.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPHIS_tab;
        }

        #endregion Public Properties

        // == DISPHIS //
        public DISPHIS()
        {
            // == Columns // 
            DISPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // DateOut and DateIn have siType 12 with lPrec 1 but still take lMaxLen 8,
                    // like the siType 2 columns. The widest columns, Kit and OuterBarCode, each
                    // have lPrec 30, giving lMaxLen 31.
                    siColId = 1,
                    szName = "DispHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DispCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 23,
                    lEndPos = 30,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 32,
                    lEndPos = 40,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Kit",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Sundry",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 75,
                    lEndPos = 82,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsIn",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 84,
                    lEndPos = 92,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "DateOut",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 94,
                    lEndPos = 102,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "TimeOut",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 104,
                    lEndPos = 112,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "DateIn",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 114,
                    lEndPos = 122,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "TimeIn",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 124,
                    lEndPos = 132,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ChargeStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 134,
                    lEndPos = 142,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 144,
                    lEndPos = 152,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "AuditOut",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 154,
                    lEndPos = 162,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "AuditIn",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 164,
                    lEndPos = 172,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "DispCodeIn",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 174,
                    lEndPos = 181,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "OuterBarCode",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 183,
                    lEndPos = 214,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Override",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 216,
                    lEndPos = 224,
                    lMaxLen = 8,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // Secondary non-unique index on Appointment (siColId 13, a siType 2 column). lKeyLen
            // 10 is 8 plus 2.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPHIS",
                siIdxId = 1,
                szName = "DISPHIS_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] 
                    {
                        13,
                    },
            });

            // Secondary non-unique index on Kit (siColId 5). lKeyLen 33 is lMaxLen 31 plus 2.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPHIS",
                siIdxId = 2,
                szName = "DISPHIS_KIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[] 
                    {
                        5,
                    },
            });

            // Secondary non-unique index on OuterBarCode (siColId 17). Its width matches Kit, so
            // lKeyLen is also 33.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPHIS",
                siIdxId = 3,
                szName = "DISPHIS_OUTERBARCODE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[] 
                    {
                        17,
                    },
            });

            // The primary unique key on DispHis (siColId 1) is the fourth entry in the list, so
            // siPrimaryIdx below is 3. lKeyLen 10 is lMaxLen 8 plus 2.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPHIS",
                siIdxId = 4,
                szName = "DISPHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] 
                    {
                        1,
                    },
            });

            // Two-column non-unique index on siColId 2 and 6, which are Provider and Sundry.
            // lKeyLen 22 is (11 + 2) + (7 + 2).
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPHIS",
                siIdxId = 5,
                szName = "DISPHIS_PROVIDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 22,
                siColIdxId = new short[] 
                    {
                        2,
                        6,
                    },
            });

            // siNumIdx 5 below matches the five Add calls. lRecSize 226 is Override's lEndPos 224
            // plus 2.
            DISPHIS_idx = lclIndex;

            // == Create Table // 
            DISPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPHIS",
                siNumCol = 18,
                lRecSize = 226,
                lBufSize = 306,
                pColumn = DISPHIS_col,
                siNumIdx = 5,
                siPrimaryIdx = 3,
                pIndex = DISPHIS_idx,
            };


        }


    }

    // HighOO: DISPLEVL.c    
    public class DISPLEVL
    {
        #region Public Properties

        /// <summary>
        /// Three column descriptors shared with pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
        /// <summary>
        /// One primary index descriptor shared with pIndex.
        /// </summary>
        public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
        /// <summary>
        /// Built after both lists are set.
        /// </summary>
        public stHdrOO4Otbl DISPLEVL_tab { get; set; }

        /// <summary>
        /// Returns DISPLEVL_tab without recomputing anything.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPLEVL_tab;
        }

        #endregion Public Properties

        // == DISPLEVL //
        public DISPLEVL()
        {
            // == Columns // 
            DISPLEVL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // DispCode and KitType both have lPrec 6, so each takes 7 positions (0 to 7
                    // and 9 to 16). MinLevel then starts at 18 and ends at 26.
                    siColId = 1,
                    szName = "DispCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "KitType",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "MinLevel",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8,
                },
            };

            // == Indices //
            List<stHdrOO4Oindex> lclIndex = new List<stHdrOO4Oindex>();

            // Composite primary key on DispCode then KitType. lKeyLen 18 is (7 + 2) + (7 + 2).
            // MinLevel is not part of the key.
            lclIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "DISPLEVL",
                siIdxId = 1,
                szName = "DISPLEVL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] 
                    {
                        1,
                        2,
                    },
            });

            // Assigned before the table is built. lRecSize 28 below is MinLevel's lEndPos 26 plus
            // 2, and siNumCol 3 matches the three columns.
            DISPLEVL_idx = lclIndex;

            // == Create Table // 
            DISPLEVL_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPLEVL",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = DISPLEVL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISPLEVL_idx,
            };


        }


    }





}
