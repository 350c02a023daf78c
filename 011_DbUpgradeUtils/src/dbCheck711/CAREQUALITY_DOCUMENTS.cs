/*
 * Describes one table's layout as literal data: five column entries with byte slots inside a
 * record, one primary index, and a header that points back at both lists. Nothing is read from a
 * database. The constructor fills all three properties, and GetTableDefn hands out the header it
 * built. The header repeats the column and index counts and a record size derived from the column
 * slots, so it has to be edited together with the lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Odbc;

namespace DbUpgradeUtils.dbCheck711
{
    public class CAREQUALITY_DOCUMENTS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CAREQUALITY_DOCUMENTS_col { set; get; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CAREQUALITY_DOCUMENTS_idx { set; get; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CAREQUALITY_DOCUMENTS_tab { set; get; }
        /// <summary>
        /// Returns the header instance held in CAREQUALITY_DOCUMENTS_tab itself, not a copy, so
        /// changes a caller makes to it are visible through this object as well.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_DOCUMENTS_tab;
        }
        public CAREQUALITY_DOCUMENTS()
        {
            // Each column takes lMaxLen bytes from lBegPos to lEndPos (lEndPos = lBegPos +
            // lMaxLen). The next column starts two bytes after the previous end: Id spans 0–8, and
            // Patient begins at 10.
            CAREQUALITY_DOCUMENTS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 3, szName = "ExpectedTotal", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 4, szName = "AddCount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){siColId = 5, szName = "TopicName", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256}
            };
            // lKeyLen is the key column's slot plus the two-byte gap, here 8 + 2 = 10 for Id.
            // siColIdxId holds 1-based siColId values, not list positions.
            CAREQUALITY_DOCUMENTS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName = "CAREQUALITY_DOCUMENTS", siIdxId = 1, szName = "CAREQUALITY_DOCUMENTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[]{1}}
            };
            // The header is built after both lists because pColumn and pIndex take their current
            // references; in the reverse order they would be null. lRecSize is the last lEndPos
            // plus two: 296 + 2 = 298.
            CAREQUALITY_DOCUMENTS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CAREQUALITY_DOCUMENTS", 
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 318,
                pColumn = CAREQUALITY_DOCUMENTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAREQUALITY_DOCUMENTS_idx
            };
        }
    }
}
