/*
 * Builds a fixed in-memory definition of the PTNOTE table: nine column descriptors, two index
 * descriptors and a header that refers to both lists. The wide Text column, 4001 positions long,
 * pushes the last two columns and the record size past 4000. The constructor fills the lists first
 * and then the header, which GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTNOTE
    {
        /// <summary>
        /// The header's siNumCol is the literal 9, so this list and that count change together.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTNOTE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTNOTE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTNOTE_tab { get; set; }

        /// <summary>
        /// Returns the header as stored; reassigning PTNOTE_tab changes what later calls get.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTNOTE_tab;
        }

        public PTNOTE()
        {
            PTNOTE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Positions keep a two-position gap. NoteCode ends at 57, so Text starts at
                    // 59. Text's lEndPos of 4060 is 59 + lMaxLen 4001, so Deleted starts at 4062
                    // and IsClaimNote at 4072.
                    siColId = 1, szName = "PtNote", siType = 2, lPrec = 10, lBegPos = 0,
                    lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10,
                    lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20,
                    lEndPos = 28, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 30,
                    lEndPos = 38, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "EntryDate", siType = 12, lPrec = 1, lBegPos = 40,
                    lEndPos = 48, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 50,
                    lEndPos = 57, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 59,
                    lEndPos = 4060, lMaxLen = 4001
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4062,
                    lEndPos = 4070, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9, szName = "IsClaimNote", siType = 2, lPrec = 5, lBegPos = 4072,
                    lEndPos = 4080, lMaxLen = 8
                }
            };

            PTNOTE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    // The non-unique index on siColId 2 (Patient) is listed before the primary
                    // one. In both, lKeyLen 10 matches the key column's lPrec of 10.
                    szTableName = "PTNOTE", siIdxId = 1, szName = "PTNOTE_PATIENT",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "PTNOTE", siIdxId = 2, szName = "PTNOTE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 4082 is IsClaimNote's lEndPos 4080 plus 2. siPrimaryIdx 1 must stay in step
            // with the list order, pointing at PTNOTE_PRIMARY in the second slot.
            PTNOTE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTNOTE", siNumCol = 9, lRecSize = 4082, lBufSize = 4122,
                pColumn = PTNOTE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTNOTE_idx
            };
        }
    }
}
