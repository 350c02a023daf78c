/*
 * Holds the CHARTHIS table layout as data: ten column definitions, three index definitions and a
 * header tying them together, all built in the constructor and exposed through GetTableDefn. The
 * header stores references to the same list objects as CHARTHIS_col and CHARTHIS_idx. Changes made
 * inside those lists therefore show through the header. Assigning a new list to either property
 * afterwards leaves the header pointing at the old one.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CHARTHIS
    {
        public List<stHdrOO4Ocol> CHARTHIS_col { get; set; }
        public List<stHdrOO4Oindex> CHARTHIS_idx { get; set; }
        public stHdrOO4Otbl CHARTHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, or whatever was later assigned to
        /// CHARTHIS_tab through its public setter.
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
                    // Columns sit back to back with a two-position gap, so ChartHis ends at 8 and
                    // Patient starts at 10. For siType 96 entries lMaxLen is lPrec plus 1, as with
                    // Chart (10 to 11) and Reason (40 to 41). siType 2 entries keep lMaxLen 8 even
                    // where lPrec is 5.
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
                    // siIdxId counts from 1 in list order, while siColIdxId holds siColId values,
                    // not list positions. lKeyLen is the key column's lMaxLen plus 2; the Date
                    // column has length 8, giving 10. The entries are in name order, which puts
                    // PRIMARY third.
                    szTableName = "CHARTHIS",
                    siIdxId = 1,
                    szName = "CHARTHIS_DATE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        6
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHARTHIS",
                    siIdxId = 2,
                    szName = "CHARTHIS_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        2
                    }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "CHARTHIS",
                    siIdxId = 3,
                    szName = "CHARTHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[]
                    {
                        1
                    }
                }
            };
            // siNumCol and siNumIdx repeat the list counts, 10 and 3, and must be edited along
            // with the lists. lRecSize 135 is Audit's lEndPos 133 plus 2. siPrimaryIdx 2 is the
            // zero-based slot of CHARTHIS_PRIMARY, whose own siIdxId is 3.
            CHARTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "CHARTHIS",
                siNumCol = 10,
                lRecSize = 135L,
                lBufSize = 178L,
                pColumn = CHARTHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = CHARTHIS_idx
            };
        }
    }
}
