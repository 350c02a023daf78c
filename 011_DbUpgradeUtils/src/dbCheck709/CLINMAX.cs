/*
 * Builds a fixed in-memory description of the CLINMAX table in its constructor: fifteen column
 * records, two index records and one table header that points back at both lists. The column
 * offsets lay the fields end to end, with two spare positions after each one. The header's record
 * size and each index's key length are worked out from those same offsets, so a change to any
 * column has to be carried into all three places by hand. GetTableDefn returns the header built by
 * the constructor and computes or checks nothing when called.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Holds the definition in three public properties; the header refers to the same column and
    /// index list objects rather than to copies of them.
    /// </summary>
    public class CLINMAX
    {
        /// <summary>
        /// Column records in position order; siColId runs from 1 to 15, and these are the numbers
        /// the index key arrays refer to.
        /// </summary>
        public List<stHdrOO4Ocol> CLINMAX_col { get; set; }

        /// <summary>
        /// Index records; their order matters because the header's siPrimaryIdx gives a position in
        /// this list, not an siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> CLINMAX_idx { get; set; }

        /// <summary>
        /// Table header; because the setter is public, reassigning this property changes what
        /// GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl CLINMAX_tab { get; set; }

        /// <summary>
        /// Returns whatever CLINMAX_tab holds when called, which is the constructor's header unless
        /// a caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINMAX_tab;
        }

        /// <summary>
        /// Fills the properties in the order columns, indexes, header; the header reads both lists
        /// as it is built, so it has to come last or its pColumn and pIndex would be null.
        /// </summary>
        public CLINMAX()
        {
            CLINMAX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column spans lBegPos to lEndPos with lMaxLen equal to the difference,
                    // here 8 - 0 = 8; the next column starts two positions later, at 10.
                    siColId = 1,
                    szName = "ClinMax",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ProcTbl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DateFrom",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DateTo",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LimitType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                }
            };
            // Lists a four-column secondary index first and the primary index second, which is why
            // siPrimaryIdx below is 1 rather than 0.
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            // Key length is the sum of lMaxLen plus two for each key column: columns 2, 3, 5 and 6
            // each have lMaxLen 8, so 4 × (8 + 2) = 40. siFldsInKey must match the array length of
            // 4.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CLINMAX",
                siIdxId = 1,
                szName = "CLINMAX_CLINIC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[4] { 2, 3, 5, 6 }
            });
            // Primary and unique key over column 1 alone, giving a key length of 8 + 2 = 10.
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "CLINMAX",
                siIdxId = 2,
                szName = "CLINMAX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });
            // Assigned only after both entries are added; the header below takes this same list
            // object.
            CLINMAX_idx = list;
            // siNumCol and siNumIdx repeat the list counts, 15 and 2, and are not recomputed, so
            // adding a column or index means updating them too. lRecSize is the last column's
            // lEndPos plus two: 148 + 2 = 150. siPrimaryIdx 1 is the zero-based position of
            // CLINMAX_PRIMARY in the index list.
            CLINMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINMAX",
                siNumCol = 15,
                lRecSize = 150,
                lBufSize = 234,
                pColumn = CLINMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINMAX_idx
            };
        }
    }
}
