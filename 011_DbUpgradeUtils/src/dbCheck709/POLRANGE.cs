/*
 * Describes the stored layout of the POLRANGE table as plain data: twenty-five columns with type
 * codes, precisions and byte offsets, two indexes that refer to columns by siColId, and a header
 * joining the two lists. The constructor builds the columns, then the indexes, then the header,
 * and GetTableDefn returns that header. Both indexes use two key fields, and both start with
 * column 1, PolIns.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Public setters let callers replace any of the three properties. The header keeps the lists
    /// it was given during construction, so assigning a new list to POLRANGE_col later does not
    /// change what pColumn refers to.
    /// </summary>
    public class POLRANGE
    {
        // Column Name Collection
        public List<stHdrOO4Ocol> POLRANGE_col { get; set; }

        // Index Name Collection
        public List<stHdrOO4Oindex> POLRANGE_idx { get; set; }

        // Table Name
        public stHdrOO4Otbl POLRANGE_tab { get; set; }

        // Return Routines
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built by the constructor, or whatever a caller has since stored
            // in POLRANGE_tab.
            return POLRANGE_tab;
        }

        /// <summary>
        /// Columns come first, then indexes, then the header, because the header reads POLRANGE_col
        /// and POLRANGE_idx when it is built. siNumCol, siNumIdx and lRecSize are literals that
        /// must be kept in step with the lists by hand.
        /// </summary>
        public POLRANGE()
        {
            // Each column's lEndPos is its lBegPos plus lMaxLen, and the next column starts two
            // bytes later. Description spans 20 to 51 with lMaxLen 31, so Category starts at 53;
            // Category ends at 60, so From starts at 62. The last column, LimitOnPatient, ends at
            // 270, which sets lRecSize below.
            POLRANGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // siColId runs from 1 to 25 in list order, and these are the numbers the index
                    // arrays below use: 1 is PolIns, 2 is Id and 4 is Category. The siType 96
                    // fields here have an lMaxLen one above lPrec, for example Category at 6 and
                    // 7, and From and To at 7 and 8.
                    siColId = 1,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Category",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 53,
                    lEndPos = 60,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "From",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "To",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Percent",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Times",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Frequency",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "FrequencyCode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "HasCatLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "CatLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "CatPeriod",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "CatFrequency",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "HasItemLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "ItemLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 172,
                    lEndPos = 180,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "ItemPeriod",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 182,
                    lEndPos = 190,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "ItemFrequency",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 192,
                    lEndPos = 200,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "CatDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 202,
                    lEndPos = 210,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "CatAffectFamily",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 212,
                    lEndPos = 220,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "HasCategory",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 222,
                    lEndPos = 230,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = "ItemDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 232,
                    lEndPos = 240,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = "ItemAffectFamily",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 242,
                    lEndPos = 250,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = "ItemPtChg",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 252,
                    lEndPos = 260,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 25,
                    szName = "LimitOnPatient",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 262,
                    lEndPos = 270,
                    lMaxLen = 8
                }
            };
            // The two indexes are added in siIdxId order. The header's siPrimaryIdx of 1 is the
            // zero-based position of the second entry, POLRANGE_PRIMARY, so these Add calls must
            // stay in this order unless siPrimaryIdx changes too.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // A two-field index whose array lists column 1, PolIns, before column 4, Category;
            // siFldsInKey 2 matches the two ids. lKeyLen is given as the literal 19. Both
            // siPrimary and siUnique are 0.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLRANGE",
                siIdxId = 1,
                szName = "POLRANGE_CATEGORYKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 4 }
            });
            // The primary, unique index is on columns 1 and 2, PolIns and Id, and its lKeyLen of
            // 20 equals the sum of their lPrec values of 10 each. Both indexes begin with column
            // 1, so a change to PolIns's siColId must be made in both arrays.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLRANGE",
                siIdxId = 2,
                szName = "POLRANGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // Assigned before the header so that pIndex below receives this filled list rather
            // than null.
            POLRANGE_idx = indexList;

            // lRecSize 272 is the last lEndPos of 270 plus the two-byte gap. siNumCol 25 and
            // siNumIdx 2 are the list counts, and siPrimaryIdx 1 selects POLRANGE_PRIMARY.
            // lBufSize 402 is a literal not computed from the lists.
            POLRANGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLRANGE",
                siNumCol = 25,
                lRecSize = 272,
                lBufSize = 402,
                pColumn = POLRANGE_col,         // Point Collection
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = POLRANGE_idx           // Point Collection
            };
        }
// End POLRANGE();
    }

// End class POLRANGE
}
