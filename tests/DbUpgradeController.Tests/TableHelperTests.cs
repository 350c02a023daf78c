/*
 * Builds the reference SREPORT table definition through TableHelper against a recording database
 * manager and checks the exact SQL it produces. Each column goes to the helper according to the
 * first index that contains it: a primary index makes it a key column, any other index an indexed
 * column, and no index a plain column. Its Oracle type comes from OracleType. The two tablespace
 * mappings are registered before the helper is built, and the expected statements name DATA_BLOB
 * and INDEX_BLOB, the mapped values.
 */
using System.Linq;
using DbUpgradeController;
using DbUpgradeUtils.dbCheckShared;
using Xunit;

namespace DbUpgradeController.Tests
{
    /// <summary>
    /// A version step builds a table of the reference schema (part 011) through TableHelper,
    /// which writes the CREATE TABLE, primary key and index statements.
    /// </summary>
    public class TableHelperTests
    {
        private static string OracleType(stHdrOO4Ocol column)
        {
            // Turns the definition's type code into an Oracle type string. Codes 1 and 2 carry
            // their precision, so a column with lPrec 30 becomes VARCHAR2(30). Codes 12 and 113
            // have fixed names, and every other code falls back to CLOB.
            switch (column.siType)
            {
                case 1: return string.Format("VARCHAR2({0})", column.lPrec);
                case 2: return string.Format("NUMBER({0})", column.lPrec);
                case 12: return "DATE";
                case 113: return "BLOB";
                default: return "CLOB";
            }
        }

        [Fact]
        public void ExecuteCreateOrAlterTable_WritesTableKeyAndIndexOfReferenceTable()
        {
            stHdrOO4Otbl reference = new DbUpgradeUtils.dbCheck713.SREPORT().GetTableDefn();
            var db = new RecordingDbManager();
            db.TablespaceMap.AddMapping("TBLSPC_PBLOB", "DATA_BLOB");
            db.TablespaceMap.AddMapping("TBLSPC_IBLOB", "INDEX_BLOB");

            var helper = new TableHelper(db, reference.szTableName, TableSpace.Blob, false);
            foreach (var column in reference.pColumn)
            {
                // siColIdxId can hold more ids than the key uses, so only the first siFldsInKey
                // are searched. FirstOrDefault takes the earliest matching index, so a column in
                // several indexes is routed by the first one.
                var index = reference.pIndex.FirstOrDefault(i => i.siColIdxId.Take(i.siFldsInKey).Contains((short)column.siColId));
                // The key name is passed without the table prefix and its separator: for an index
                // named SREPORT_PRIMARY, Substring(Length + 1) leaves PRIMARY. The expected
                // constraint shows SREPORT_PRIMARY again.
                if (index != null && index.siPrimary == 1)
                    helper.AddPKColumn(column.szName, OracleType(column), column.szName, index.szName.Substring(reference.szTableName.Length + 1));
                else if (index != null)
                    helper.AddIndexColumn(column.szName, OracleType(column), column.szName, index.szName);
                else
                    helper.AddColumn(column.szName, OracleType(column), column.szName);
            }

            // Only the returned flag is checked here; the statements themselves are compared
            // through db.Commands below.
            Assert.True(helper.ExecuteCreateOrAlterTable("Standard reports"));

            // Assert.Equal compares the sequences in order, so the statement order is checked too:
            // table, key constraint, index, then DROP UNUSED COLUMNS. NUMBER columns come out with
            // DEFAULT 0 NOT NULL and VARCHAR2 sizes with CHAR, neither of which OracleType writes.
            Assert.Equal(new[]
            {
                "CREATE TABLE SREPORT (\"SReport\" NUMBER(10) DEFAULT 0 NOT NULL, \"ReportFile\" VARCHAR2(30 CHAR) , " +
                "\"ReportName\" VARCHAR2(255 CHAR) , \"ReportLoc\" VARCHAR2(255 CHAR) , \"Country\" NUMBER(5) DEFAULT 0 NOT NULL, " +
                "CONTENT BLOB , \"Inactive\" NUMBER(5) DEFAULT 0 NOT NULL) TABLESPACE DATA_BLOB STORAGE(INITIAL 128K NEXT 128K PCTINCREASE 0)",
                "ALTER TABLE SREPORT ADD CONSTRAINT SREPORT_PRIMARY PRIMARY KEY (\"SReport\") USING INDEX TABLESPACE INDEX_BLOB STORAGE (INITIAL 128K NEXT 128K PCTINCREASE 0)",
                "CREATE INDEX SREPORT_REPORTFILE ON SREPORT(\"ReportFile\") TABLESPACE INDEX_BLOB STORAGE( INITIAL 128K NEXT 128K PCTINCREASE 0)",
                "ALTER TABLE SREPORT DROP UNUSED COLUMNS CHECKPOINT 10000",
            }, db.Commands);
        }
    }
}
