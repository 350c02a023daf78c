/*
 * Defines the PTPERIT table as data: twelve column descriptors laid out in one record, a single
 * index that is also the primary key, and a table descriptor that refers to both lists. The
 * constructor fills everything, and GetTableDefn returns the stored table descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPERIT
    {
        public List<stHdrOO4Ocol> PTPERIT_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIT_idx { get; set; }
        public stHdrOO4Otbl PTPERIT_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPERIT_tab currently holds, including any value assigned after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERIT_tab;
        }

        /// <summary>
        /// The table descriptor is built last because it reads PTPERIT_col and PTPERIT_idx, which
        /// are set by the two steps before it.
        /// </summary>
        public PTPERIT()
        {
            // lEndPos is lBegPos plus lMaxLen, and the next column begins two positions later. For
            // example, Value1 spans 39 to 42 with length 3, so Value2 starts at 44. The siType 96
            // columns have an lMaxLen one above lPrec, as with PerCond's 6 and 7.
            PTPERIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PtPerio",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Site",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Section",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Value1",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 39,
                    lEndPos = 42,
                    lMaxLen = 3,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Value2",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 44,
                    lEndPos = 47,
                    lMaxLen = 3,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Value3",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 49,
                    lEndPos = 52,
                    lMaxLen = 3,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "DValue1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 54,
                    lEndPos = 62,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "DValue2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 64,
                    lEndPos = 72,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "DValue3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 74,
                    lEndPos = 82,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 84,
                    lEndPos = 92,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "SiteName",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 94,
                    lEndPos = 97,
                    lMaxLen = 3,
                }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // The key spans columns 1 to 4, so siFldsInKey is 4. lKeyLen adds lMaxLen plus 2 for
            // each key column: PtPerio 10, PerCond 9, Site 10 and Section 10 give 39. The entry is
            // flagged unique on the combination of all four, not on PtPerio alone.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPERIT",
                siIdxId = 1,
                szName = "PTPERIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 39,
                siColIdxId = new short[]
                {
                    1,
                    2,
                    3,
                    4
                }
            });
            PTPERIT_idx = indexList;
            // With one index, siPrimaryIdx is 0, that index's position in the list. lRecSize 99 is
            // the last lEndPos of 97 plus 2, which also equals the twelve lMaxLen values (75) plus
            // 2 per column (24).
            PTPERIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPERIT",
                siNumCol = 12,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PTPERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTPERIT_idx
            };
        }
    }
}
