/*
 * Describes the CHARTHIS table as ten column descriptors, two indexes and a table record. The
 * index list holds a non-unique index on the Date column, followed by the unique primary index on
 * ChartHis. The table record names the second of these as primary through its zero-based
 * siPrimaryIdx. The constructor builds the columns, then the indexes, then the table, which stores
 * references to the two lists rather than copies of them. Replacing CHARTHIS_col or CHARTHIS_idx
 * afterwards therefore leaves pColumn and pIndex on the old lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CHARTHIS
    {
        public List<stHdrOO4Ocol> CHARTHIS_col { get; set; }

        public List<stHdrOO4Oindex> CHARTHIS_idx { get; set; }

        public stHdrOO4Otbl CHARTHIS_tab { get; set; }

        /// <summary>
        /// Gives callers the table record; its pColumn and pIndex are the same List objects that
        /// CHARTHIS_col and CHARTHIS_idx expose, so edits to those lists show through it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHARTHIS_tab;
        }

        public CHARTHIS()
        {
            CHARTHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns of siType 96 here have an lMaxLen one greater than their lPrec, as
                    // Chart goes from 10 to 11 and Reason from 40 to 41. The other columns have an
                    // lMaxLen of 8 whatever their lPrec, including IsIn at 5 and Date at 1.
                    siColId = 1,
                    szName = "ChartHis",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Chart",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 31L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 33L,
                    lEndPos = 41L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IsIn",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 43L,
                    lEndPos = 51L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1L,
                    lBegPos = 53L,
                    lEndPos = 61L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 63L,
                    lEndPos = 71L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Location",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 73L,
                    lEndPos = 80L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Reason",
                    siType = 96,
                    lPrec = 40L,
                    lBegPos = 82L,
                    lEndPos = 123L,
                    lMaxLen = 41L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 125L,
                    lEndPos = 133L,
                    lMaxLen = 8L
                }
            };
            CHARTHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId 6 names the Date column by its siColId. This index sits first in
                    // the list, so adding another index ahead of CHARTHIS_PRIMARY would change
                    // which entry the table's siPrimaryIdx lands on.
                    szTableName = "CHARTHIS",
                    siIdxId = 1,
                    szName = "CHARTHIS_DATE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 6 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHARTHIS",
                    siIdxId = 2,
                    szName = "CHARTHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 135 is Audit's lEndPos of 133 plus 2. siNumCol 10 and siNumIdx 2 match the
            // two list counts. siPrimaryIdx 1 is the list position of CHARTHIS_PRIMARY, one less
            // than its siIdxId of 2.
            CHARTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTHIS",
                siNumCol = 10,
                lRecSize = 135L,
                lBufSize = 178L,
                pColumn = CHARTHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CHARTHIS_idx
            };
        }
    }
}
