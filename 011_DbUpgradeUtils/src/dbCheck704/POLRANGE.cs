/*
 * Builds an in-memory description of the POLRANGE table: a list of column descriptors, a list of
 * index descriptors, and a table descriptor that points at both lists. The constructor fills all
 * three once, and GetTableDefn returns the table descriptor, so a caller reaches the whole schema
 * through that one object. The column numbers follow fixed arithmetic. Each lEndPos is lBegPos
 * plus lMaxLen, and the next column starts two past the previous lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Definition of the POLRANGE table (DB 7.04)
    /// </summary>
    public class POLRANGE
    {
        /// <summary>
        /// Column descriptors are kept in siColId order. The siColIdxId arrays in the index entries
        /// refer to these 1-based ids, not to positions in the list.
        /// </summary>
        public List<stHdrOO4Ocol> POLRANGE_col { get; set; }
        public List<stHdrOO4Oindex> POLRANGE_idx { get; set; }
        /// <summary>
        /// Holds the references to the two lists above that existed when the constructor ran.
        /// Assigning a new list to either property later does not change what this descriptor
        /// points at.
        /// </summary>
        public stHdrOO4Otbl POLRANGE_tab { get; set; }

        /// <summary>
        /// Returns whatever the property holds. That is the constructor's descriptor unless a
        /// caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.POLRANGE_tab;
        }

        public POLRANGE()
        {
            // In these entries, siType 96 columns have lMaxLen one more than lPrec (Description
            // has lPrec 30 and lMaxLen 31). The siType 2 columns keep lMaxLen 8 whatever their
            // lPrec. As a worked layout, PolIns spans 0 to 8, so Id begins at 10 and ends at 18.
            this.POLRANGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 20L, lEndPos = 51L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 4, szName = "Category", siType = 96, lPrec = 6L, lBegPos = 53L, lEndPos = 60L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 5, szName = "From", siType = 96, lPrec = 7L, lBegPos = 62L, lEndPos = 70L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "To", siType = 96, lPrec = 7L, lBegPos = 72L, lEndPos = 80L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "Percent", siType = 2, lPrec = 0L, lBegPos = 82L, lEndPos = 90L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "Times", siType = 2, lPrec = 10L, lBegPos = 92L, lEndPos = 100L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "Frequency", siType = 2, lPrec = 10L, lBegPos = 102L, lEndPos = 110L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "FrequencyCode", siType = 2, lPrec = 5L, lBegPos = 112L, lEndPos = 120L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "HasCatLimit", siType = 2, lPrec = 5L, lBegPos = 122L, lEndPos = 130L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 12, szName = "CatLimit", siType = 2, lPrec = 0L, lBegPos = 132L, lEndPos = 140L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 13, szName = "CatPeriod", siType = 2, lPrec = 10L, lBegPos = 142L, lEndPos = 150L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 14, szName = "CatFrequency", siType = 2, lPrec = 5L, lBegPos = 152L, lEndPos = 160L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 15, szName = "HasItemLimit", siType = 2, lPrec = 5L, lBegPos = 162L, lEndPos = 170L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 16, szName = "ItemLimit", siType = 2, lPrec = 0L, lBegPos = 172L, lEndPos = 180L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 17, szName = "ItemPeriod", siType = 2, lPrec = 10L, lBegPos = 182L, lEndPos = 190L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 18, szName = "ItemFrequency", siType = 2, lPrec = 5L, lBegPos = 192L, lEndPos = 200L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 19, szName = "CatDeduct", siType = 2, lPrec = 0L, lBegPos = 202L, lEndPos = 210L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 20, szName = "CatAffectFamily", siType = 2, lPrec = 5L, lBegPos = 212L, lEndPos = 220L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 21, szName = "HasCategory", siType = 2, lPrec = 5L, lBegPos = 222L, lEndPos = 230L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 22, szName = "ItemDeduct", siType = 2, lPrec = 0L, lBegPos = 232L, lEndPos = 240L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 23, szName = "ItemAffectFamily", siType = 2, lPrec = 5L, lBegPos = 242L, lEndPos = 250L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 24, szName = "ItemPtChg", siType = 2, lPrec = 0L, lBegPos = 252L, lEndPos = 260L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 25, szName = "LimitOnPatient", siType = 2, lPrec = 5L, lBegPos = 262L, lEndPos = 270L, lMaxLen = 8L }
            };

            // Entries are in index-name order, which puts the primary key second. lKeyLen equals
            // the sum of lMaxLen plus two over the key columns. CATEGORYKEY on PolIns (8) and
            // Category (7) gives 10 + 9 = 19, and PRIMARY on PolIns and Id gives 20.
            this.POLRANGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "POLRANGE",
                    siIdxId = 1,
                    szName = "POLRANGE_CATEGORYKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19L,
                    siColIdxId = new short[] { 1, 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "POLRANGE",
                    siIdxId = 2,
                    szName = "POLRANGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // This is built last because pColumn and pIndex take the property values at this
            // point, and before the lists above are assigned those values are null. siNumCol 25
            // and siNumIdx 2 are literals that match the list counts, and nothing links them if a
            // list changes. siPrimaryIdx 1 is the zero-based position of POLRANGE_PRIMARY in
            // pIndex, not its siIdxId of 2. lRecSize 272 is the last lEndPos, 270, plus two.
            this.POLRANGE_tab = new stHdrOO4Otbl
            {
                szTableName = "POLRANGE",
                siNumCol = 25,
                lRecSize = 272L,
                lBufSize = 402L,
                pColumn = this.POLRANGE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.POLRANGE_idx
            };
        }
    }
}
