/*
 * Builds a fixed in-memory definition of the PTNEED table: nine column descriptors, two index
 * descriptors and a header that refers to both lists. Unlike the PTMANAGE tables, whose columns
 * all have length 8, these columns have lengths of 8, 7 and 101. As a result the start positions
 * stop landing on multiples of ten, though the two-position gap between columns still holds. The
 * constructor builds the lists first, then the header, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTNEED
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTNEED_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTNEED_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTNEED_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTNEED_tab;
        }

        public PTNEED()
        {
            // The header's siNumCol is the literal 9 and is not derived from this list.
            PTNEED_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // On the columns with siType 96 and 1, lMaxLen is one more than lPrec (7 for
                    // 6, 101 for 100), while the other columns keep lMaxLen 8 whatever their
                    // lPrec. For example, NeedCode ends at 27, so NeedDate starts at 29, and Note
                    // ends at 170, so NeedSts starts at 172.
                    siColId = 1, szName = "PtNeed", siType = 2, lPrec = 10, lBegPos = 0,
                    lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10,
                    lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 20,
                    lEndPos = 27, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "NeedDate", siType = 12, lPrec = 1, lBegPos = 29,
                    lEndPos = 37, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "Assigned", siType = 2, lPrec = 5, lBegPos = 39,
                    lEndPos = 47, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 49,
                    lEndPos = 57, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 59,
                    lEndPos = 67, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "Note", siType = 1, lPrec = 100, lBegPos = 69,
                    lEndPos = 170, lMaxLen = 101
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9, szName = "NeedSts", siType = 96, lPrec = 6, lBegPos = 172,
                    lEndPos = 179, lMaxLen = 7
                }
            };

            PTNEED_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    // Non-unique index on siColId 2 (Patient); lKeyLen 10 matches that column's
                    // lPrec.
                    szTableName = "PTNEED", siIdxId = 1, szName = "PTNEED_PATIENTKEY",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "PTNEED", siIdxId = 2, szName = "PTNEED_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 181 is NeedSts's lEndPos 179 plus 2. siPrimaryIdx 1 points at
            // PTNEED_PRIMARY, the second list entry.
            PTNEED_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTNEED", siNumCol = 9, lRecSize = 181, lBufSize = 214,
                pColumn = PTNEED_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTNEED_idx
            };
        }
    }
}
