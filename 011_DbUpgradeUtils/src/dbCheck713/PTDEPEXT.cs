/*
 * Describes the PTDEPEXT table from literals: eight column records and two index records, built in
 * the constructor and combined into the table record that GetTableDefn returns. The lists are
 * filled before the table record is built, so it is given them complete rather than null.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{


    public class PTDEPEXT
    {
        #region SCMA Creation
        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }

        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }

        public stHdrOO4Otbl PTDEPEXT_tab { get; set; }
        #endregion

        /// <summary>
        /// Returns PTDEPEXT_tab as currently set, including any replacement assigned after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEXT_tab;
        }
        public PTDEPEXT()
        {
            #region SCMA Assignment

            // Same spacing as the other layouts: each column ends at lBegPos + lMaxLen and the
            // next begins two bytes later. Comment is the wide field, 50 to 131 for 81 bytes, so
            // Deleted starts at 133.
            PTDEPEXT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // siColId 1 to 8 are the numbers the index entries below refer to.
                    siColId = 1,
                    szName = "PtDepExt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PolicyId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Visits",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 50,
                    lEndPos = 131,
                    lMaxLen = 81
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                }
            };

            PTDEPEXT_idx = new List<stHdrOO4Oindex>();

            // Index with siPrimary and siUnique 0 on siColId 2 and 3, PolicyId and Patient, the
            // same pair that forms the PTDEPEND primary key; two fields give lKeyLen 20.
            PTDEPEXT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTDEPEXT",
                siIdxId = 1,
                szName = "PTDEPEXT_POLICYIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });

            // Unique primary index on PtDepExt alone, lKeyLen 10; as the second list entry it
            // gives siPrimaryIdx 1.
            PTDEPEXT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTDEPEXT",
                siIdxId = 2,
                szName = "PTDEPEXT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 153 is Audit's lEndPos 151 plus 2; siNumCol 8 and siNumIdx 2 equal the list
            // counts.
            PTDEPEXT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTDEPEXT",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = PTDEPEXT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTDEPEXT_idx,

            };

            #endregion
        }

    }
}
