/*
 * Describes the DTMPLHIS table in memory as fifteen columns laid end to end in a fixed-size
 * record, three indexes and a header object that ties them together. The constructor builds the
 * column list, then the index list, then the header from both. GetTableDefn returns that header.
 * All sizes, offsets and counts are literals that have to agree with one another, so editing one
 * column means checking the offsets after it and the header totals.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class DTMPLHIS
    {
        /// <summary>
        /// Entries are kept in siColId order from 1 to 15, which is also their order of lBegPos in
        /// the record.
        /// </summary>
        public List<stHdrOO4Ocol> DTMPLHIS_col { get; set; }
        public List<stHdrOO4Oindex> DTMPLHIS_idx { get; set; }
        public stHdrOO4Otbl DTMPLHIS_tab { get; set; }

        /// <summary>
        /// Returns the property as it currently stands, so a value assigned through the public
        /// setter replaces the header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DTMPLHIS_tab;
        }

        /// <summary>
        /// The order columns, indexes, header matters. The header initializer reads both lists and
        /// would store null if it ran first.
        /// </summary>
        public DTMPLHIS()
        {
            DTMPLHIS_col = new List<stHdrOO4Ocol>
            {

                new stHdrOO4Ocol
                {
                    // Columns with siType 2 or 12 take lMaxLen 8 whatever lPrec is (10 here, 5 for
                    // HistoryType, 1 for Date). Columns with siType 96 take lPrec + 1, as Name's
                    // 50 gives 51. Column 13 has lMaxLen 484 with lPrec 1, outside both patterns.
                    // Every column ends at lBegPos + lMaxLen and the next starts two bytes later,
                    // for example 30 + 51 = 81, then 83. Inserting or widening a column shifts
                    // every later offset and lRecSize.
                    siColId = 1,
                    szName = "DTmplHis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DocTempl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Name",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 30,
                    lEndPos = 81,
                    lMaxLen = 51,
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ReportId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "CustomId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ReqAudit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "TEMPLATE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 163,
                    lEndPos = 647,
                    lMaxLen = 484,
                },

                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "AddToContact",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 649,
                    lEndPos = 657,
                    lMaxLen = 8,
                },

                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 659,
                    lEndPos = 667,
                    lMaxLen = 8,
                }
            };

            // Entries are in szName order, so the primary index is second rather than first.
            // siIdxId numbers them from 1, while the header's siPrimaryIdx counts list positions
            // from 0.
            DTMPLHIS_idx = new List<stHdrOO4Oindex>
            {

                new stHdrOO4Oindex
                {
                    // siColIdxId lists siColId values, so { 3 } names DocTempl, and lKeyLen 10 is
                    // its lMaxLen 8 plus 2. The third entry has no key columns, so its siFldsInKey
                    // and lKeyLen are 0 and its array is empty, yet siUnique is 1.
                    szTableName = "DTMPLHIS",
                    siIdxId = 1,
                    szName = "DTMPLHIS_DOCTEMPL",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] { 3 }
                },

                new stHdrOO4Oindex
                {
                    szTableName = "DTMPLHIS",
                    siIdxId = 2,
                    szName = "DTMPLHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] { 1 }
                },

                new stHdrOO4Oindex
                {
                    szTableName = "DTMPLHIS",
                    siIdxId = 3,
                    szName = "SYS_IL0000035240C00013$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen= 0,
                    siColIdxId = new short[] {  }
                }
            };

            // siNumCol 15 and siNumIdx 3 restate the list lengths and must change with them.
            // lRecSize 669 is the last lEndPos 667 plus 2, and siPrimaryIdx 1 selects
            // DTMPLHIS_PRIMARY, the second index entry.
            DTMPLHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "DTMPLHIS",
                siNumCol = 15,
                lRecSize = 669,
                lBufSize = 746,
                pColumn = DTMPLHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = DTMPLHIS_idx
            };
        }
    }
}
