/*
 * Builds the fixed definition of the GROUPL table: fifteen columns, three indexes and a table
 * record that references both lists. The constructor fills them in that order, and GetTableDefn
 * returns the table record. Most columns are 8 wide, but Description is 31 wide. After it, offsets
 * are no longer multiples of 10, though each column still starts two positions past the previous
 * lEndPos.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    #region GROUPL_tbl

    /// <summary>
    /// Every instance rebuilds its own lists in the constructor, so nothing is shared between
    /// instances.
    /// </summary>
    public class GROUPL
    {        
        /// <summary>
        /// Receives table's Columns information
        /// </summary>
        public List<stHdrOO4Ocol> GROUPL_col { get; set; }

        /// <summary>
        /// Receives table's Indices information
        /// </summary>
        public List<stHdrOO4Oindex> GROUPL_idx { get; set; }

        /// <summary>
        /// Receives table's Structure information
        /// </summary>
        public stHdrOO4Otbl GROUPL_tab { get; set; }

        /// <summary>
        /// Returns table's Structure data
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns GROUPL_tab as it stands, normally the record the constructor built.
            return GROUPL_tab;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GROUPL()
        {
            // One layout rule holds throughout: lEndPos = lBegPos + lMaxLen, and the next lBegPos
            // = lEndPos + 2. Tracing the wide column: Description starts at 30 and ends at 30 + 31
            // = 61. From then starts at 63, To at 73 and Days0 at 83, and WorkSchType ends at 171.
            GROUPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Column 1, GroupLayout, is the only key column of GROUPL_PRIMARY.
                    siColId = 1,
                    szName = "GroupLayout",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "From",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "To",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Days0",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Days1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Days2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Days3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Days4",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Days5",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Days6",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Daily",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "WorkSchType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                }
            };

            // Indexes are added in siIdxId order, so the primary index lands at zero-based
            // position 1.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2, Clinic, one slot of 8 + 2 giving lKeyLen 10.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GROUPL",
                siIdxId = 1,
                szName = "GROUPL_CLINIC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            // Primary and unique on column 1. siPrimaryIdx below refers to this entry by its
            // zero-based list position, 1.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GROUPL",
                siIdxId = 2,
                szName = "GROUPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // Two-column non-unique key: ClinicTime (3), then From (5). The two columns are not
            // next to each other in the record. lKeyLen 20 is two slots of 8 + 2.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "GROUPL",
                siIdxId = 3,
                szName = "GROUPL_TIMEFROM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 5 },
            });
            // Must come before the table record so that pIndex gets this list.
            GROUPL_idx = indexes;

            // lRecSize 173 is WorkSchType's lEndPos 171 plus 2, not 15 × 10, because Description
            // is 31 wide. siNumCol 15 and siNumIdx 3 equal the list counts. pColumn and pIndex
            // share the list objects held by GROUPL_col and GROUPL_idx.
            GROUPL_tab = new stHdrOO4Otbl
            {
                szTableName = "GROUPL",
                siNumCol = 15,
                lRecSize = 173,
                lBufSize = 250,
                pColumn = GROUPL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GROUPL_idx,
            };
        }
    }

    #endregion
}
