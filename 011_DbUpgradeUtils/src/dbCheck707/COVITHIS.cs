/*
 * Defines the COVITHIS table as fixed data: 35 columns, three indexes and a header built over them
 * in the constructor and returned by GetTableDefn. After a new leading CovItHis column, the
 * columns repeat the COVERIT layout in the same order, with the same names, types and precisions.
 * Each is moved up one siColId and ten bytes. The primary index keys on CovItHis, and a separate
 * non-unique index covers CoverIt. The header's counts, record size and primary position are
 * literals that have to track the lists by hand.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System;                                    // string
    using System.Collections.Generic;                // use LIST
    using System.Text;                               // use TEXT
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Every column id after the first is one higher than in COVERIT, so index entries here must
    /// use the shifted ids: Coverage is 2, Item is 3 and CoverIt is 12, not 1, 2 and 11. The two
    /// classes are kept aligned by hand; neither one refers to the other.
    /// </summary>
    public class COVITHIS
    {
        // Declare our list of all Columns
        public List<stHdrOO4Ocol> COVITHIS_col { get; set; }
        // Declare our list of all Indexes
        public List<stHdrOO4Oindex> COVITHIS_idx { get; set; }
        // Declare our table
        public stHdrOO4Otbl COVITHIS_tab { get; set; }

        /// <summary>
        /// Returns the COVITHIS_tab header as it stands when called. The constructor sets it, but
        /// the public setter allows it to be replaced later.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // The header carries siNumCol 35 and siNumIdx 3, which equal the lengths of the two
            // lists, plus pColumn and pIndex set from those lists. The constructor fills the lists
            // first because both properties are null until assigned.
            return COVITHIS_tab;
        }

        // Constructor : Load the definitions.
        public COVITHIS()
        {
            // Hold out column definition, 
            COVITHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The two-byte gap rule holds here too: lEndPos is lBegPos plus lMaxLen, and
                    // the next column starts at lEndPos plus 2. CovItHis takes 0 to 8, which
                    // pushes Coverage to 10 to 18 and every following column ten bytes past its
                    // COVERIT counterpart; Description, for instance, sits at 30 to 61 here
                    // against 20 to 51 there. The final column ends at 370 and lRecSize is 372,
                    // again the last end plus 2. String columns keep lMaxLen one above lPrec, as
                    // Category does with lPrec 6 and lMaxLen 7.
                    siColId = 1,
                    szName = "CovItHis",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Coverage",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Item",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Category",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 6,
                    lBegPos = 63,
                    lEndPos = 70,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "FromProcedure",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 7,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ToProcedure",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 7,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Percent",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Frequency",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "FrequencyFlag",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Times",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "CoverIt",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "HasCatLimit",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "CatLimit",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "CatPeriod",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "CatFrequency",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 172,
                    lEndPos = 180,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "HasItemLimit",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 182,
                    lEndPos = 190,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "ItemLimit",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 192,
                    lEndPos = 200,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "ItemPeriod",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 202,
                    lEndPos = 210,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "ItemFrequency",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 212,
                    lEndPos = 220,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "CatDeduct",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 222,
                    lEndPos = 230,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "CatAffectFamily",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 232,
                    lEndPos = 240,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "HasCategory",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 242,
                    lEndPos = 250,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "Audit",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 252,
                    lEndPos = 260,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "ItemDeduct",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 262,
                    lEndPos = 270,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "ItemAffectFamily",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 272,
                    lEndPos = 280,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "ItemPtChg",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 282,
                    lEndPos = 290,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "LimitOnPatient",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 292,
                    lEndPos = 300,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "AgeRules",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 302,
                    lEndPos = 310,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "AgeFrom",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 312,
                    lEndPos = 320,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "AgeTo",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 322,
                    lEndPos = 330,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "SiteRules",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 332,
                    lEndPos = 340,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "CatLimitChildOnly",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 342,
                    lEndPos = 350,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "HasCatFamilyLimit",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 352,
                    lEndPos = 360,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "CatFamilyLimit",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 362,
                    lEndPos = 370,
                    lMaxLen = 8,
                },
            };

            // Hold out the indexs
            COVITHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // There are three indexes. The first is a non-unique pair key on Coverage and
                    // Item (siColId 2 and 3) with lKeyLen 20. The second is a non-unique single
                    // key on CoverIt (siColId 12) with lKeyLen 10. The third is the unique primary
                    // key on CovItHis (siColId 1). Each lKeyLen equals the sum of its key columns'
                    // lPrec, all of which are 10. The primary entry is third, so the header's
                    // siPrimaryIdx is 2, its zero-based position, while its siIdxId is 3.
                    // Inserting an index ahead of it would move that position.
                    szTableName = "COVITHIS",
                    siIdxId = 1,
                    szName = "COVITHIS_COVERAGEKEY",
                    siPrimary = 0, // No
                    siUnique = 0, //No
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{2, 3},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "COVITHIS",
                    siIdxId = 2,
                    szName = "COVITHIS_COVERIT",
                    siPrimary = 0, // No
                    siUnique = 0, // No
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{12},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "COVITHIS",
                    siIdxId = 3,
                    szName = "COVITHIS_PRIMARY",
                    siPrimary = 1, // Yes
                    siUnique = 1, // Yes
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
            };

            // Hold out the table
            COVITHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "COVITHIS",
                siNumCol = 35,
                lRecSize = 372,
                lBufSize = 562,
                pColumn = COVITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = COVITHIS_idx,
            };
        }
    }
}
