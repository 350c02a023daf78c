/*
 * Describes the expected layout of the DISPLOST table as fixed metadata. The constructor fills an
 * eleven-entry column list and a one-entry index list, then wraps both in a table header that
 * GetTableDefn hands back. Nothing is read from a database here. Every position, length and count
 * is a literal, so the three pieces stay consistent only if they are edited together.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class DISPLOST
    {
         //'/********* START PROPERTY SCOPE *********/
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DISPLOST_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DISPLOST_idx { get; set; }
        /// <summary>
        /// Header returned by GetTableDefn; the constructor assigns it as its last step.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DISPLOST_tab { get; set; }

        /// <summary>
        /// Returns whatever DISPLOST_tab holds now, which is the constructor's header unless the
        /// property has been set again since.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISPLOST_tab;
        }

        //'/********* END PROPERTY SCOPE *********/
        public DISPLOST()
        {
            DISPLOST_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>();
            {
                // Columns sit back to back with a two-byte gap: each lBegPos is the previous
                // lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Provider
                // starts at 8 + 2 = 10 and ends at 10 + 11 = 21. Every siType 2 column here takes
                // 8 bytes whatever its lPrec, while siType 96 columns take lPrec plus 1.
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "DispLost", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Returned", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Item", siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Sundry", siType = 96, lPrec = 6, lBegPos = 95, lEndPos = 102, lMaxLen = 7 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Date", siType = 12, lPrec = 1, lBegPos = 104, lEndPos = 112, lMaxLen = 8 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "DReason", siType = 96, lPrec = 6, lBegPos = 114, lEndPos = 121, lMaxLen = 7 });
                DISPLOST_col.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 });
            }
            {
                List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> rhs = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
                // siColIdxId names key columns by their 1-based siColId, so {1} keys on DispLost.
                // The lKeyLen of 10 recurs for every single-column siType 2 key in these
                // definitions.
                rhs.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPLOST", siIdxId = 1, szName = "DISPLOST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} });
                DISPLOST_idx = rhs;
            }
            
            // Built last because it takes the two lists above, which are still null until they are
            // assigned. lRecSize 133 is the last column's lEndPos of 131 plus the 2-byte gap.
            // siNumCol 11 and siNumIdx 1 are literals, not counted from the lists. siPrimaryIdx 0
            // is the zero-based position of DISPLOST_PRIMARY in the index list.
            DISPLOST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "DISPLOST", siNumCol = 11, lRecSize = 133, lBufSize = 162, pColumn = DISPLOST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISPLOST_idx };
       }
    }
}
