/*
 * Builds a literal description of the PITEMCOL table in its constructor and returns it through
 * GetTableDefn. That description has three parts: ten column descriptors, three index descriptors
 * that name key columns by siColId, and a table descriptor combining both with overall counts and
 * sizes. The same position, key-length and primary-position rules as in PITEM hold here, so
 * editing one part needs matching edits to the others.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace DbUpgradeUtils.dbCheck711
{
    public class PITEMCOL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PITEMCOL_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PITEMCOL_tab; }
        /// <summary>
        /// Builds the columns, then the indexes, then the table descriptor that reads both lists.
        /// </summary>
        public PITEMCOL()
        {
            // Columns are packed with two-byte gaps: PItemCol ends at 8 and FItemCol begins at 10.
            // FormCode's lMaxLen of 7 is its lPrec 6 plus 1.
            PITEMCOL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "VariableColumn", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "OrgPItemCol", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }
            };
            // PITEMCOL_ROWKEY keys on FItemCol, FormCode, Patient, PForm and Deleted, giving
            // lKeyLen 10 + 9 + 10 + 10 + 10 = 49. Each single-column key gives 8 + 2 = 10.
            PITEMCOL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEMCOL", siIdxId = 1, szName = "PITEMCOL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 4 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEMCOL", siIdxId = 2, szName = "PITEMCOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName = "PITEMCOL", siIdxId = 3, szName = "PITEMCOL_ROWKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[]{ 2, 3, 4, 5, 8 } }
            };
            // lRecSize 99 is OrgPItemCol's lEndPos 97 plus 2. siPrimaryIdx 1 is the zero-based
            // position of PITEMCOL_PRIMARY, the second index entry.
            PITEMCOL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "PITEMCOL", siNumCol = 10, lRecSize = 99, lBufSize = 146, pColumn = PITEMCOL_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PITEMCOL_idx };
        }
    }
}
