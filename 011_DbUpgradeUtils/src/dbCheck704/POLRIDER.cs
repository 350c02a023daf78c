/*
 * Describes the nine columns and two indexes of the POLRIDER table as descriptor objects. The
 * constructor builds them, and GetTableDefn exposes them as one table descriptor that references
 * both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Definition of the POLRIDER table (DB 7.04)
    /// </summary>
    public class POLRIDER
    {
        public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
        public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }
        public stHdrOO4Otbl POLRIDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.POLRIDER_tab;
        }

        public POLRIDER()
        {
            // Description here is siType 1 rather than 96, but it follows the same rule: lMaxLen
            // is lPrec plus one (30 and 31). RiderChildCoverage starts at 53, two past
            // Description's end at 51.
            this.POLRIDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PolRider", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "PolIns", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 20L, lEndPos = 51L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 4, szName = "RiderChildCoverage", siType = 2, lPrec = 10L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "RiderAdultCoverage", siType = 2, lPrec = 10L, lBegPos = 63L, lEndPos = 71L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "RiderAge", siType = 2, lPrec = 5L, lBegPos = 73L, lEndPos = 81L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "RiderAgeStud", siType = 2, lPrec = 5L, lBegPos = 83L, lEndPos = 91L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "RiderYoungAdultCoverage", siType = 2, lPrec = 10L, lBegPos = 93L, lEndPos = 101L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "RiderAgeYoungAdult", siType = 2, lPrec = 5L, lBegPos = 103L, lEndPos = 111L, lMaxLen = 8L }
            };

            // The primary key on PolRider alone is the second entry, which matches siPrimaryIdx 1
            // below. POLRIDER_POLINS keys siColId 2 (PolIns), not list position 2. Each one-column
            // key has lKeyLen 10, which is an 8-byte column plus two.
            this.POLRIDER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "POLRIDER",
                    siIdxId = 1,
                    szName = "POLRIDER_POLINS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "POLRIDER",
                    siIdxId = 2,
                    szName = "POLRIDER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 113 is the last lEndPos, 111, plus two. siNumCol 9 and siNumIdx 2 are
            // literals that match the list counts, and pColumn and pIndex get the lists assigned
            // just above.
            this.POLRIDER_tab = new stHdrOO4Otbl
            {
                szTableName = "POLRIDER",
                siNumCol = 9,
                lRecSize = 113L,
                lBufSize = 154L,
                pColumn = this.POLRIDER_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.POLRIDER_idx
            };
        }
    }
}
