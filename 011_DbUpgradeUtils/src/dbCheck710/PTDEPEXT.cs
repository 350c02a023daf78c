/*
 * Describes the PTDEPEXT table as fixed data: the constructor fills an 8-column list with byte
 * spans and type codes, a 2-entry index list keyed by column ids, and a table entry that points at
 * both lists, which GetTableDefn returns. Its PolicyId and Patient columns and its
 * PTDEPEXT_POLICYIDKEY index cover the same pair of fields, in the same order, that form
 * PTDEPEND's primary key.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck710
{
    public class PTDEPEXT
    {
        public List<stHdrOO4Ocol> PTDEPEXT_col { get; set; }
        public List<stHdrOO4Oindex> PTDEPEXT_idx { get; set; }

        public stHdrOO4Otbl PTDEPEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (PTDEPEXT_tab);
        }

        /// <summary>
        /// The lists are built before the table entry, because the table entry copies their
        /// references into pColumn and pIndex.
        /// </summary>
        public PTDEPEXT()
        {


            #region PTDEPEXT_col

            PTDEPEXT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                   // Offsets keep the two-byte gap between columns: Visits ends at 48, so Comment
                   // starts at 50. Comment's 81 bytes are lPrec 80 plus one, so it ends at 131 and
                   // Deleted starts at 133.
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
            #endregion
            #region PTDEPEXT_idx

            PTDEPEXT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                   // POLICYIDKEY keys columns 2 and 3, PolicyId then Patient, with lKeyLen 20, ten
                   // per column, and is flagged non-unique; the primary index uses only column 1,
                   // PtDepExt, and is the one flagged unique.
                   szTableName = "PTDEPEXT",
                   siIdxId = 1,
                   szName = "PTDEPEXT_POLICYIDKEY",
                   siPrimary = 0,
                   siUnique = 0,
                   siFldsInKey = 2,
                   lKeyLen = 20,
                   siColIdxId = new short[] {2, 3}
                },
                new stHdrOO4Oindex()
                {
                   szTableName = "PTDEPEXT",
                   siIdxId = 2,
                   szName = "PTDEPEXT_PRIMARY",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {1}
                }
            };
            #endregion
            #region PTDEPEXT_tab

            // lRecSize 153 is Audit's lEndPos 151 plus two, and siPrimaryIdx 1 is the zero-based
            // list position of PTDEPEXT_PRIMARY.
            PTDEPEXT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTDEPEXT",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = PTDEPEXT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTDEPEXT_idx
            };
            #endregion
        }
    }
}
