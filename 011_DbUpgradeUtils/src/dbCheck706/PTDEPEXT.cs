/*
 * Describes the PTDEPEXT table as literal metadata: eight column entries, two index entries and a
 * table entry that points at both lists, built in the constructor and returned by GetTableDefn.
 * The PolicyId and Patient columns (ids 2 and 3) carry a non-unique two-column index, while the
 * unique primary key is the single PtDepExt column. The counts in the table entry (8 columns, 2
 * indexes) are literals that must track the two lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{

    public class PTDEPEXT
    {
        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }
        public stHdrOO4Otbl PTDEPEXT_tab { get; set; }
        /// <summary>
        /// Returns the table entry as PTDEPEXT_tab currently holds it. It is set at the end of the
        /// constructor, so it is not null once the object exists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEXT_tab;
        }
        /// <summary>
        /// The column and index lists are built before the table entry because its initializer
        /// reads both properties.
        /// </summary>
        public PTDEPEXT()
        {
            // Follows the same two-byte gap rule as the other layouts. Comment is the wide slot,
            // 50 to 131 (lMaxLen 81 = lPrec 80 + 1), which pushes Deleted to 133 and Audit to
            // 143–151. lRecSize 153 is that last end plus two.
            PTDEPEXT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtDepExt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PolicyId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Visits",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 50,
                    lEndPos = 131,
                    lMaxLen = 81,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8,
                }
            };

            // The table entry's siPrimaryIdx is 1, the zero-based position of PTDEPEXT_PRIMARY in
            // this list, while that entry's own siIdxId is 2. Swapping the two entries would need
            // siPrimaryIdx changed to 0.
            PTDEPEXT_idx = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // Two key columns at 10 each give lKeyLen 20. The primary entry below keys
                    // only on column 1, so its length is 10.
                    szTableName = "PTDEPEXT",
                    siIdxId = 1,
                    szName = "PTDEPEXT_POLICYIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId =[2, 3],
                },
                new()
                {
                    szTableName = "PTDEPEXT",
                    siIdxId = 2,
                    szName = "PTDEPEXT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =[1],
                },
            };

            // ... and make a structure to describe the file itself:
            PTDEPEXT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTDEPEXT",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = PTDEPEXT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTDEPEXT_idx
            } ;

        }

    }

}
