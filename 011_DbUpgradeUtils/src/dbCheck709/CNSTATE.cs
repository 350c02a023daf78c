/*
 * Builds the CNSTATE table description in its constructor: ten columns, one primary index on the
 * CNState column and a header that references both lists, which GetTableDefn returns unchanged.
 * Column offsets are literals laid end to end with a two-position gap. The header's record size
 * and the index key length are derived from those offsets, so editing any column means recomputing
 * the later offsets and both figures. The first column has the same width as the CNState column in
 * CNSACC.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Exposes the column list, index list and header as public settable properties; the header
    /// holds references to the same two list objects.
    /// </summary>
    public class CNSTATE
    {
        public List<stHdrOO4Ocol> CNSTATE_col { get; set; }

        public List<stHdrOO4Oindex> CNSTATE_idx { get; set; }

        public stHdrOO4Otbl CNSTATE_tab { get; set; }

        /// <summary>
        /// Returns whatever CNSTATE_tab holds when called, which is the constructor's header unless
        /// it has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSTATE_tab;
        }

        /// <summary>
        /// Assigns the columns, then the indexes, then the header; the header reads both properties
        /// when it is built and would otherwise hold nulls.
        /// </summary>
        public CNSTATE()
        {
            CNSTATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The siType 96 and siType 1 columns here have lMaxLen one more than lPrec (6
                    // → 7, 12 → 13, 30 → 31); the remaining columns have lMaxLen 8 whether their
                    // lPrec is 5 or 10.
                    siColId = 1,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ShortDesc",
                    siType = 96,
                    lPrec = 12,
                    lBegPos = 9,
                    lEndPos = 22,
                    lMaxLen = 13
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 24,
                    lEndPos = 55,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "BkgColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 67,
                    lEndPos = 75,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PtColorPersists",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 77,
                    lEndPos = 85,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SessionBased",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 87,
                    lEndPos = 95,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 107,
                    lEndPos = 115,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "IsApprRequest",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 117,
                    lEndPos = 125,
                    lMaxLen = 8
                }
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Key length for the single CNState column is 7 + 2 = 9.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CNSTATE",
                siIdxId = 1,
                szName = "CNSTATE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] { 1 }
            });
            CNSTATE_idx = list;
            // lRecSize is the last lEndPos plus two: 125 + 2 = 127. siNumCol 10 must match the
            // column list count, and siPrimaryIdx 0 selects the only index.
            CNSTATE_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSTATE",
                siNumCol = 10,
                lRecSize = 127,
                lBufSize = 170,
                pColumn = CNSTATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSTATE_idx
            };
        }
    }
}
