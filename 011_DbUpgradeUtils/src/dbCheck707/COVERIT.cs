/*
 * Defines the COVERIT table layout as plain data: 34 columns, two indexes and a table header that
 * ties them together, all built once in the constructor. Callers read the result through
 * GetTableDefn or the three public properties. The column list fixes each field's type code,
 * precision and byte range within a record. The index list names its key columns by siColId, and
 * the header repeats the sizes of both lists as literal numbers. Nothing here derives or checks
 * those numbers, so any edit to a list has to be carried into the header by hand.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System;                                    // string
    using System.Collections.Generic;                // use LIST
    using System.Text;                               // use TEXT
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// siColId runs from 1 to 34 in list order and siIdxId from 1 to 2. The header's siNumCol of 34
    /// and siNumIdx of 2 equal those list lengths. Most columns are sINT32 with lMaxLen 8. The
    /// string columns take an lMaxLen one more than their lPrec; for example, Category has lPrec 6
    /// and lMaxLen 7, and FromProcedure and ToProcedure have lPrec 7 and lMaxLen 8. Among the
    /// sINT32 columns, lPrec is 10, 5 or 0 while the width stays 8 bytes.
    /// </summary>
    public class COVERIT
    {
        // Declare our list of all Columns
        public List<stHdrOO4Ocol> COVERIT_col { get; set; }
        // Declare our list of all Indexes
        public List<stHdrOO4Oindex> COVERIT_idx { get; set; }
        // Declare our table
        public stHdrOO4Otbl COVERIT_tab { get; set; }

        /// <summary>
        /// Hands back the header held in COVERIT_tab when called. Because the setter is public,
        /// that is not necessarily the value the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // The header's pColumn and pIndex are set from COVERIT_col and COVERIT_idx. That is
            // why the constructor fills both lists before building the header: auto-properties of
            // List type start as null, so building the header first would assign null to both.
            return COVERIT_tab;
        }

        // Constructor : Load the definitions.
        public COVERIT()
        {
            // Hold out column definition, 
            COVERIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // One rule holds through all 34 columns: lEndPos is lBegPos plus lMaxLen, and
                    // the next column begins two bytes after lEndPos. Traced from here, Coverage
                    // covers 0 to 8, Item 10 to 18, Description 20 to 51 with lMaxLen 31, Category
                    // 53 to 60 with lMaxLen 7, and FromProcedure 62 to 70. The last column,
                    // CatFamilyLimit, ends at 360, and the header's lRecSize of 362 is that end
                    // plus 2. Inserting or widening a column therefore shifts every later lBegPos
                    // and lEndPos as well as the record size.
                    siColId = 1,
                    szName = "Coverage",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Item",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Category",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 6,
                    lBegPos = 53,
                    lEndPos = 60,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "FromProcedure",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 7,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ToProcedure",
                    siType = 96, // sSTRINGTYPE
                    lPrec = 7,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Percent",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Frequency",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "FrequencyFlag",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Times",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "CoverIt",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "HasCatLimit",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "CatLimit",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "CatPeriod",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "CatFrequency",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "HasItemLimit",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 172,
                    lEndPos = 180,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "ItemLimit",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 182,
                    lEndPos = 190,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "ItemPeriod",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 192,
                    lEndPos = 200,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "ItemFrequency",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 202,
                    lEndPos = 210,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "CatDeduct",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 212,
                    lEndPos = 220,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "CatAffectFamily",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 222,
                    lEndPos = 230,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "HasCategory",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 232,
                    lEndPos = 240,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Audit",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 242,
                    lEndPos = 250,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "ItemDeduct",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 252,
                    lEndPos = 260,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "ItemAffectFamily",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 262,
                    lEndPos = 270,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "ItemPtChg",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 272,
                    lEndPos = 280,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "LimitOnPatient",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 282,
                    lEndPos = 290,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "AgeRules",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 292,
                    lEndPos = 300,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "AgeFrom",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 302,
                    lEndPos = 310,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "AgeTo",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 312,
                    lEndPos = 320,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "SiteRules",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 322,
                    lEndPos = 330,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "CatLimitChildOnly",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 332,
                    lEndPos = 340,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "HasCatFamilyLimit",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 342,
                    lEndPos = 350,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "CatFamilyLimit",
                    siType = 2, // sINT32
                    lPrec = 0,
                    lBegPos = 352,
                    lEndPos = 360,
                    lMaxLen = 8,
                },
            };

            // Hold out the indexs
            COVERIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The first index is non-unique and keys on Coverage and Item (siColId 1 and
                    // 2). Its lKeyLen of 20 equals their two lPrec values of 10 added together.
                    // The primary index keys on the CoverIt column (siColId 11) rather than column
                    // 1, and its lKeyLen of 10 equals that column's lPrec. siIdxId counts from 1,
                    // but the header's siPrimaryIdx of 1 matches the zero-based position of
                    // COVERIT_PRIMARY as the second entry here, so reordering this list changes
                    // which entry that number points at.
                    szTableName = "COVERIT",
                    siIdxId = 1,
                    szName = "COVERIT_COVERAGEITEM",
                    siPrimary = 0, // No
                    siUnique = 0, //No
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{1, 2},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "COVERIT",
                    siIdxId = 2,
                    szName = "COVERIT_PRIMARY",
                    siPrimary = 1, // Yes
                    siUnique = 1, // Yes
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{11},
                },
            };

            // Hold out the table
            COVERIT_tab = new stHdrOO4Otbl
            {
                szTableName = "COVERIT",
                siNumCol = 34,
                lRecSize = 362,
                lBufSize = 546,
                pColumn = COVERIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = COVERIT_idx,
            };
        }
    }
}
