/*
 * Describes the POLRIDER table as data: nine columns, two single-column indexes and a header
 * linking them. The constructor builds them in that order, and GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class POLRIDER
    {
        // Column Name Collection
        public List<stHdrOO4Ocol> POLRIDER_col { get; set; }

        // Index Name Collection
        public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }

        // Table Name
        public stHdrOO4Otbl POLRIDER_tab { get; set; }

        // Return Routines
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the constructor's header unless a caller has since replaced POLRIDER_tab.
            return POLRIDER_tab;
        }

        /// <summary>
        /// The header is built last because it reads the two filled properties; its counts and
        /// sizes are literals that must be kept in step with the lists by hand.
        /// </summary>
        public POLRIDER()
        {
            // Offsets follow the same two-byte-gap rule. Description, with siType 1 and lMaxLen
            // 31, spans 20 to 51, so RiderChildCoverage starts at 53. The last column,
            // RiderAgeYoungAdult, ends at 111.
            POLRIDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Column 1, PolRider, is the primary key field, and column 2, PolIns, is the
                    // key field of POLRIDER_POLINS; both index arrays depend on these siColId
                    // values.
                    siColId = 1,
                    szName = "PolRider",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "RiderChildCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "RiderAdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "RiderAge",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "RiderAgeStud",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "RiderYoungAdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "RiderAgeYoungAdult",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                }
            };
            // The header's siPrimaryIdx of 1 is the zero-based position of POLRIDER_PRIMARY, the
            // second entry added, so keep this order or change siPrimaryIdx with it.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // An index on column 2, PolIns, with siPrimary and siUnique both 0. Its lKeyLen of 10
            // equals that column's lPrec.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLRIDER",
                siIdxId = 1,
                szName = "POLRIDER_POLINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The only primary, unique index, on column 1, PolRider.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLRIDER",
                siIdxId = 2,
                szName = "POLRIDER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Set before the header so that pIndex receives the filled list.
            POLRIDER_idx = indexList;

            // lRecSize 113 is the last lEndPos of 111 plus two. siNumCol 9 and siNumIdx 2 match
            // the lists and must be updated with them. lBufSize 154 is a literal.
            POLRIDER_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLRIDER",
                siNumCol = 9,
                lRecSize = 113,
                lBufSize = 154,
                pColumn = POLRIDER_col,         // Point Collection
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = POLRIDER_idx           // Point Collection
            };
        }
// End POLRIDER();
    }

// End class POLRIDER
}
