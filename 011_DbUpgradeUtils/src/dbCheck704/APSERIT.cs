/*
 * Builds an in-memory schema description for a table named APSERIT: six column entries, one index
 * and a table entry that refers to both lists. The constructor builds all of it, and GetTableDefn
 * returns the table entry. The single index is a two-column primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class APSERIT
    {
        /// <summary>
        /// Six entries: five 8-byte slots followed by the wide Note column, which holds most of the
        /// record's length.
        /// </summary>
        public List<stHdrOO4Ocol> APSERIT_col { get; set; }
        public List<stHdrOO4Oindex> APSERIT_idx { get; set; }
        public stHdrOO4Otbl APSERIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APSERIT_tab;
        }

        public APSERIT()
        {
            APSERIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The first five slots sit 10 bytes apart (0, 10, 20, 30, 40). Note takes
                    // lMaxLen 4001 for lPrec 4000 and spans 50 to 4051.
                    siColId = 1,
                    szName = "ApSeries",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Interval",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IntervalType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 50,
                    lEndPos = 4051,
                    lMaxLen = 4001
                }
            };
            // The only index is APSERIT_PRIMARY, over siColId 1 and 2 (ApSeries, Appointment). Its
            // siUnique flag applies to that pair as a whole, and lKeyLen is 20, 10 for each key
            // column.
            APSERIT_idx = new List<stHdrOO4Oindex>
            {                new stHdrOO4Oindex
                {
                    szTableName = "APSERIT",
                    siIdxId = 1,
                    szName = "APSERIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]
                    {
                        1,
                        2
                    }
                }
            };
            // lRecSize 4053 is Note's lEndPos 4051 plus 2. siPrimaryIdx is 0 because the primary
            // index is the only entry in APSERIT_idx.
            APSERIT_tab = new stHdrOO4Otbl
            {
                szTableName = "APSERIT",
                siNumCol = 6,
                lRecSize = 4053,
                lBufSize = 4078,
                pColumn = APSERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APSERIT_idx
            };
        }
    }
}
