/*
 * Builds the fixed description of a table named COVERAGE: six columns, one unique primary index on
 * the first column, and a header that ties them together with the record sizes. The constructor
 * has to assign the column and index lists before the header, because the header takes those
 * references when it is created. GetTableDefn then returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class COVERAGE
    {
        public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
        public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
        public stHdrOO4Otbl COVERAGE_tab { get; set; }

        /// <summary>
        /// Returns the header held in COVERAGE_tab, whose pColumn and pIndex are the same lists as
        /// COVERAGE_col and COVERAGE_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.COVERAGE_tab;
        }

        public COVERAGE()
        {
            // Only Description is a siType 96 column, taking 31 bytes from 10 to 41 with lPrec 30.
            // The other five columns are siType 2 at 8 bytes each, so the offsets after
            // Description step by ten, from 43 to 73.
            COVERAGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Coverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Order",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "IsRider",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                }
            };

            COVERAGE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId 1 names the Coverage column by its siColId. siFldsInKey 1,
                    // together with siPrimary and siUnique both set to 1, marks a single-field
                    // unique primary key.
                    szTableName = "COVERAGE",
                    siIdxId = 1,
                    szName = "COVERAGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 83 is IsRider's lEndPos 81 plus two. siNumCol 6 and siNumIdx 1 restate the
            // list counts, and siPrimaryIdx 0 selects the only index.
            COVERAGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVERAGE",
                siNumCol = 6,
                lRecSize = 83,
                lBufSize = 106,
                pColumn = COVERAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVERAGE_idx
            };

        }



    }
}
