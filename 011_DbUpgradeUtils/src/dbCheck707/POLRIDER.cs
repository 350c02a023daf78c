/*
 * Describes the POLRIDER table's schema as data: 9 column records, 2 index records and a table
 * record that takes both lists. The constructor builds them in that order, and GetTableDefn
 * returns the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class POLRIDER
    {
        // properties: list of columns, list of indices, table-level definition
        public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
        public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }
        public stHdrOO4Otbl POLRIDER_tab { get; set; }

        /// <summary>
        /// Returns the current POLRIDER_tab, which is the record the constructor built unless it
        /// has been replaced through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLRIDER_tab;
        }

        /// <summary>
        /// Column positions keep two positions between entries, so RiderAgeYoungAdult ends at 111
        /// and lRecSize is 113. Description, with siType 1 and lPrec 30, takes 31.
        /// </summary>
        public POLRIDER()
        {
            // initialize column definitions
            POLRIDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PolRider", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "RiderChildCoverage", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "RiderAdultCoverage", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "RiderAge", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "RiderAgeStud", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "RiderYoungAdultCoverage", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "RiderAgeYoungAdult", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
            };

            // initialize index definitions
            POLRIDER_idx = new List<stHdrOO4Oindex>();

            // The key is column 2, PolIns, the same column name indexed in POLINSH and keyed first
            // in POLRANGE.
            var idx1 = new stHdrOO4Oindex
            {
                szTableName = "POLRIDER",
                siIdxId = 1,
                szName = "POLRIDER_POLINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            };
            POLRIDER_idx.Add(idx1);

            // The primary key is on column 1, PolRider, and lKeyLen 10 equals its lPrec.
            var idx2 = new stHdrOO4Oindex
            {
                szTableName = "POLRIDER",
                siIdxId = 2,
                szName = "POLRIDER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            };
            // With the primary index at zero-based position 1, siPrimaryIdx below is 1. siNumIdx 2
            // and siNumCol 9 must track the list lengths if entries are added or removed.
            POLRIDER_idx.Add(idx2);

            // initialize table-level defn
            POLRIDER_tab = new stHdrOO4Otbl
            {
                szTableName = "POLRIDER",
                siNumCol = 9,
                lRecSize = 113,
                lBufSize = 154,
                pColumn = POLRIDER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = POLRIDER_idx
            };
        }
    }
}
