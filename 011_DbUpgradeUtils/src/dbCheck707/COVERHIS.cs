/*
 * Builds an in-memory definition of the COVERHIS table: seven columns, two indexes and a table
 * header that points at both lists. The constructor sets everything once, and GetTableDefn hands
 * back the header. The header's counts, record size and primary index position are literal numbers
 * kept in step with the lists by hand; nothing in the class derives or checks them.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System;                                    // string
    using System.Collections.Generic;                // use LIST
    using System.Text;                               // use TEXT
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Columns and indexes refer to each other only by number. An index's siColIdxId holds siColId
    /// values, so renumbering or reordering columns must be matched in every index that names them.
    /// </summary>
    public class COVERHIS
    {
        // Declare our list of all Columns
        public List<stHdrOO4Ocol> COVERHIS_col { get; set; }
        // Declare our list of all Indexes
        public List<stHdrOO4Oindex> COVERHIS_idx { get; set; }
        // Declare our table
        public stHdrOO4Otbl COVERHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever COVERHIS_tab holds when called. That is the header the constructor
        /// built unless code has since used the public setter to replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERHIS_tab;
        }

        // Constructor : Load the definitions.
        public COVERHIS()
        {
            // Hold out column definition, 
            COVERHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns sit back to back with a two-byte gap: each lEndPos is lBegPos plus
                    // lMaxLen, and the next column starts at lEndPos plus 2. For example,
                    // Description runs from 20 to 51 with lMaxLen 31, one more than its lPrec of
                    // 30, and Audit then starts at 53. The last column ends at 91, and the
                    // header's lRecSize of 93 is that end plus 2. Adding or widening a column
                    // therefore shifts every later offset and the record size.
                    siColId = 1,
                    szName = "CoverHis",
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
                    szName = "Audit",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Order",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "IsRider",
                    siType = 2, // sINT32
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8,
                },
            };

            // Hold out the indexs
            COVERHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siIdxId counts from 1. The header's siPrimaryIdx of 1 instead matches the
                    // zero-based position of COVERHIS_PRIMARY, the second entry in this list, so
                    // reordering the list changes which entry that number points at.
                    szTableName = "COVERHIS",
                    siIdxId = 1,
                    szName = "COVERHIS_COVERAGE",
                    siPrimary = 0, // No
                    siUnique = 0, //No
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{2},
                },
                new stHdrOO4Oindex
                {
                    szTableName = "COVERHIS",
                    siIdxId = 2,
                    szName = "COVERHIS_PRIMARY",
                    siPrimary = 1, // Yes
                    siUnique = 1, // Yes
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
            };

            // Hold out the table
            COVERHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "COVERHIS",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn = COVERHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = COVERHIS_idx,
            };
        }
    }
}
