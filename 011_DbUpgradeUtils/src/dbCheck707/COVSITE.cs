/*
 * Defines the small COVSITE table: three columns (CoverIt, Site and Audit) and one unique primary
 * index over the first two. The constructor builds them, and GetTableDefn returns them as a
 * header. With a single index, the header's siPrimaryIdx is 0, that index's position in the list.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System;                                    // string
    using System.Collections.Generic;                // use LIST
    using System.Text;                               // use TEXT
    using DbUpgradeUtils.dbCheckShared;

    public class COVSITE
    {
        // Declare our list of all Columns
        public List<stHdrOO4Ocol> COVSITE_col { get; set; }
        // Declare our list of all Indexes
        public List<stHdrOO4Oindex> COVSITE_idx { get; set; }
        // Declare our table
        public stHdrOO4Otbl COVSITE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITE_tab;
        }

        // Constructor : Load the definitions.
        public COVSITE()
        {
            // Hold out column definition, 
            COVSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Site is sINT16, with lMaxLen 4 and lPrec 3 instead of the 8-byte width of
                    // the sINT32 columns. It therefore runs from 10 to 14, and Audit starts at 16.
                    // lRecSize 26 is Audit's end of 24 plus 2.
                    siColId = 1,
                    szName = "CoverIt",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Site",
                    siType = 1, // sINT16
                    lPrec = 3,
                    lBegPos = 10,
                    lEndPos = 14,
                    lMaxLen = 4,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 16,
                    lEndPos = 24,
                    lMaxLen = 8,
                },
            };

            // Hold out the indexs
            COVSITE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The only index is both primary and unique and keys on two columns, CoverIt
                    // then Site (siColId 1 and 2). So siFldsInKey is 2, and siColIdxId lists the
                    // two ids in key order.
                    szTableName = "COVSITE",
                    siIdxId = 1,
                    szName = "CONVSITE_PRIMARY",
                    siPrimary = 1, // Yes
                    siUnique = 1, // Yes
                    siFldsInKey = 2,
                    lKeyLen = 16,
                    siColIdxId = new short[]{1, 2},
                },
            };

            // Hold out the table
            COVSITE_tab = new stHdrOO4Otbl
            {
                szTableName = "COVSITE",
                siNumCol = 3,
                lRecSize = 26,
                lBufSize = 34,
                pColumn = COVSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITE_idx,
            };
        }
    }
}
