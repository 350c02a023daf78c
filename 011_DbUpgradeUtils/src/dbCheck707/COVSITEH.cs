/*
 * Defines the COVSITEH table: four columns and one unique primary index, built in the constructor
 * and returned as a header by GetTableDefn. Its columns are COVSITE's CoverIt, Site and Audit
 * behind a new leading CovSiteH column. The primary key moves from the CoverIt and Site pair to
 * CovSiteH alone. The header's counts and sizes are literals that must be kept in step with the
 * lists by hand.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System;                                    // string
    using System.Collections.Generic;                // use LIST
    using System.Text;                               // use TEXT
    using DbUpgradeUtils.dbCheckShared;

    public class COVSITEH
    {
        // Declare our list of all Columns
        public List<stHdrOO4Ocol> COVSITEH_col { get; set; }
        // Declare our list of all Indexes
        public List<stHdrOO4Oindex> COVSITEH_idx { get; set; }
        // Declare our table
        public stHdrOO4Otbl COVSITEH_tab { get; set; }

        /// <summary>
        /// Returns whatever COVSITEH_tab holds at call time. That is the constructor's header
        /// unless code has since replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITEH_tab;
        }

        // Constructor : Load the definitions.
        public COVSITEH()
        {
            // Hold out column definition, 
            COVSITEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The leading CovSiteH column at 0 to 8 shifts each COVSITE column ten bytes
                    // later: CoverIt runs 10 to 18, Site 20 to 24 with its four-byte sINT16 width,
                    // and Audit 26 to 34. lRecSize 36 is the last end plus 2.
                    siColId = 1,
                    szName = "CovSiteH",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CoverIt",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Site",
                    siType = 1, // sINT16
                    lPrec = 3,
                    lBegPos = 20,
                    lEndPos = 24,
                    lMaxLen = 4,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2, // sINT32
                    lPrec = 10,
                    lBegPos = 26,
                    lEndPos = 34,
                    lMaxLen = 8,
                },
            };

            // Hold out the indexs
            COVSITEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The single index keys only on CovSiteH (siColId 1), with lKeyLen 10 equal to
                    // that column's lPrec. As the only entry it sits at position 0, which is the
                    // header's siPrimaryIdx.
                    szTableName = "COVSITEH",
                    siIdxId = 1,
                    szName = "COVSITEH_PRIMARY",
                    siPrimary = 1, // Yes
                    siUnique = 1, // Yes
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1},
                },
            };

            // Hold out the table
            COVSITEH_tab = new stHdrOO4Otbl
            {
                szTableName = "COVSITEH",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 50,
                pColumn = COVSITEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITEH_idx,
            };
        }
    }
}
