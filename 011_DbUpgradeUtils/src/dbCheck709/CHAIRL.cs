/*
 * Builds a fixed description of the CHAIRL table in its constructor: seven column entries, one
 * primary index over the first two columns, and a table entry that is given both lists along with
 * record and buffer sizes. The two lists are created first so that the table entry at the end can
 * be handed them. GetTableDefn returns that table entry. Every offset, length and count is a
 * literal, so the figures stay consistent only when they are edited together.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    using dbCheckShared;
    public class CHAIRL
    {
        /// <summary>
        /// Column entries in siColId order, numbered from 1; the index entry's siColIdxId refers to
        /// these ids, not to zero-based list positions.
        /// </summary>
        public List<stHdrOO4Ocol> CHAIRL_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRL_idx { get; set; }
        /// <summary>
        /// Only the constructor sets this here, but the setter is public, so GetTableDefn returns
        /// whatever the property holds when it is called.
        /// </summary>
        public stHdrOO4Otbl CHAIRL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRL_tab;
        }

        public CHAIRL()
        {
            #region Data
            CHAIRL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each column starts two bytes after the previous lEndPos and spans lMaxLen
                    // bytes. GroupLayout covers 0 to 8, so Chair starts at 10. WSchItemId ends at
                    // 69, and lRecSize below is 69 + 2 = 71.
                    siColId = 1,
                    szName = "GroupLayout",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Chair",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Group",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 29,
                    lEndPos = 36,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 38,
                    lEndPos = 49,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 51,
                    lEndPos = 59,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "WSchItemId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 61,
                    lEndPos = 69,
                    lMaxLen = 8
                }
            };
            CHAIRL_idx = new List<stHdrOO4Oindex>();

            // Two-field key on siColId 1 and 2 (GroupLayout, Chair). siFldsInKey equals the array
            // length, and lKeyLen is 10 per siType 2 field, giving 20.
            CHAIRL_idx.Add(
            new stHdrOO4Oindex()
            {
                szTableName = "CHAIRL",
                siIdxId = 1,
                szName = "CHAIRL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {
                    1,
                    2
                }
            });
            // siNumCol 7 and siNumIdx 1 repeat the list counts, and siPrimaryIdx 0 is
            // CHAIRL_PRIMARY's zero-based position in CHAIRL_idx. Adding a column or an index
            // therefore means updating these literals as well.
            CHAIRL_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIRL",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = CHAIRL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRL_idx
            };
            #endregion Data
        }
    }
}
