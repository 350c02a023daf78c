/*
 * Builds a fixed in-memory description of the OSVITMON table: thirteen column entries, one primary
 * index entry, and a table header that points at both lists. The constructor does all the work, so
 * an instance is complete as soon as it exists, and GetTableDefn only hands back the header. Each
 * column's byte span starts two past the previous column's lEndPos, and the header's lRecSize is
 * the last lEndPos plus two. Inserting, removing or widening one column therefore means shifting
 * every later offset and updating the header totals too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class OSVITMON
    {
        /// <summary>
        /// Column entries kept in siColId order. Their positions are chained, so edits here go
        /// together with lRecSize and siNumCol in the header.
        /// </summary>
        public List<stHdrOO4Ocol> OSVITMON_col { get; set; }
        /// <summary>
        /// Index entries. Their siColIdxId arrays name columns by siColId, not by position in
        /// OSVITMON_col.
        /// </summary>
        public List<stHdrOO4Oindex> OSVITMON_idx { get; set; }
        /// <summary>
        /// Table header, filled in last by the constructor and returned by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl OSVITMON_tab { get; set; }

        /// <summary>
        /// Returns whatever OSVITMON_tab holds at call time. The setter is public, so replacing the
        /// property changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OSVITMON_tab;
        }

        public OSVITMON()
        {
            // The first two entries show the layout rule. VitMon spans 0 to 7 with lMaxLen 7.
            // Description then begins at 7 + 2 = 9 and ends at 9 + 31 = 40, where 31 is lPrec 30
            // plus 1. The eleven siType 2 entries that follow are each 8 wide whatever their
            // lPrec, so they step by 10: 42–50, 52–60, up to 142–150.
            OSVITMON_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Ids start at 1 and run without gaps to 13. These are the numbers the primary
                    // index refers to.
                    siColId = 1,
                    szName ="VitMon",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName ="Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName ="IsMobile",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName ="Interface",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName ="SupportHeartRate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName ="SupportTemperature",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName ="SupportRespRate",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName ="SupportBloodPressure",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName ="SupportSpO2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName ="SupportECO2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName ="SupportEKG",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName ="SupportPanic",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName ="Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8
                },
            };
            // A single unique primary index over the VitMon column. lKeyLen 9 is that column's
            // lMaxLen 7 plus 2, the same two-byte step used between column spans.
            OSVITMON_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siFldsInKey 1 matches the one entry in siColIdxId. The two change together
                    // if the key gains columns.
                    szTableName = "OSVITMON",
                    siIdxId = 1,
                    szName = "OSVITMON_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1}
                },
            };
            // Built after both lists because pColumn and pIndex take the values those properties
            // hold now; putting this block first would store nulls. siNumCol 13 and siNumIdx 1
            // equal the list counts, and lRecSize 152 is the last lEndPos 150 plus 2. lBufSize 218
            // is a separate literal, not derived from any offset here. siPrimaryIdx 0 matches the
            // primary index's zero-based position in pIndex, not its siIdxId of 1.
            OSVITMON_tab = new stHdrOO4Otbl()
            {
                szTableName = "OSVITMON",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = OSVITMON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSVITMON_idx
            };
        }
    }
}
