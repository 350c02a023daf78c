/*
 * Describes the POLRANGE table's schema as data. The constructor builds 25 column records, then 2
 * index records, then a table record that takes both lists with their counts and sizes, and
 * GetTableDefn hands that record out. The lists are built before the table record so that it
 * receives them filled.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class POLRANGE
    {
        // properties: list of columns, list of indices, table-level definition
        public List<stHdrOO4Ocol> POLRANGE_col { get; set; }
        /// <summary>
        /// This list is filled in the constructor after the columns. Each entry's siColIdxId values
        /// must name siColId values that exist in POLRANGE_col.
        /// </summary>
        public List<stHdrOO4Oindex> POLRANGE_idx { get; set; }
        public stHdrOO4Otbl POLRANGE_tab { get; set; }

        /// <summary>
        /// Returns the current POLRANGE_tab, which is the record the constructor built unless it
        /// has been reassigned through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLRANGE_tab;
        }

        /// <summary>
        /// Positions follow the same rule of two positions between columns. Description spans 20 to
        /// 51 with lMaxLen 31, so Category starts at 53. The last column, LimitOnPatient, ends at
        /// 270, giving lRecSize 272. Entries with siType 96 take lPrec plus 1, as Category does
        /// with 6 and 7, and those with siType 2 take 8.
        /// </summary>
        public POLRANGE()
        {
            // initialize column definitions
            POLRANGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Category", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "From", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "To", siType = 96, lPrec = 7, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Percent", siType = 2, lPrec = 0, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Times", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "FrequencyCode", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "HasCatLimit", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "CatLimit", siType = 2, lPrec = 0, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "CatPeriod", siType = 2, lPrec = 10, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "CatFrequency", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "HasItemLimit", siType = 2, lPrec = 5, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "ItemLimit", siType = 2, lPrec = 0, lBegPos = 172, lEndPos = 180, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "ItemPeriod", siType = 2, lPrec = 10, lBegPos = 182, lEndPos = 190, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "ItemFrequency", siType = 2, lPrec = 5, lBegPos = 192, lEndPos = 200, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "CatDeduct", siType = 2, lPrec = 0, lBegPos = 202, lEndPos = 210, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "CatAffectFamily", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "HasCategory", siType = 2, lPrec = 5, lBegPos = 222, lEndPos = 230, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "ItemDeduct", siType = 2, lPrec = 0, lBegPos = 232, lEndPos = 240, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "ItemAffectFamily", siType = 2, lPrec = 5, lBegPos = 242, lEndPos = 250, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "ItemPtChg", siType = 2, lPrec = 0, lBegPos = 252, lEndPos = 260, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "LimitOnPatient", siType = 2, lPrec = 5, lBegPos = 262, lEndPos = 270, lMaxLen = 8 },
            };

            // initialize index definitions
            POLRANGE_idx = new List<stHdrOO4Oindex>();

            // This is a two-column key: siColIdxId lists siColIds 1 and 4, PolIns then Category,
            // in key order. siFldsInKey must equal that array's length.
            var idx1 = new stHdrOO4Oindex
            {
                szTableName = "POLRANGE",
                siIdxId = 1,
                szName = "POLRANGE_CATEGORYKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 4, }
            };
            POLRANGE_idx.Add(idx1);

            // The primary key is on PolIns and Id, and lKeyLen 20 is the sum of their lPrec
            // values, 10 and 10.
            var idx2 = new stHdrOO4Oindex
            {
                szTableName = "POLRANGE",
                siIdxId = 2,
                szName = "POLRANGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2, }
            };
            // The primary index ends up at zero-based position 1, matching siPrimaryIdx below, and
            // both indexes start with PolIns, column 1. siNumIdx 2 and siNumCol 25 likewise mirror
            // the list lengths and must change with them.
            POLRANGE_idx.Add(idx2);

            // initialize table-level defn
            POLRANGE_tab = new stHdrOO4Otbl
            {
                szTableName = "POLRANGE",
                siNumCol = 25,
                lRecSize = 272,
                lBufSize = 402,
                pColumn = POLRANGE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = POLRANGE_idx
            };
        }
    }
}
