using System.Collections.Generic;
using System.IO;
using DbUpgradeController;
using Xunit;

namespace DbUpgradeController.Tests
{
    /// <summary>
    /// The parser splits an upgrade script into the statements that the database manager runs
    /// one by one.
    /// </summary>
    public class SqlParserTests
    {
        private const string Script =
            "-- sets up the table; not a statement\r\n" +
            "CREATE TABLE T1 (A NUMBER(10), B VARCHAR2(20 CHAR));\r\n" +
            "INSERT INTO T1 (A, B) VALUES (1, 'a;b -- kept');\r\n" +
            "/* block comment\r\n   over two lines */\r\n" +
            "CREATE OR REPLACE PROCEDURE T1_PROC IS\r\n" +
            "BEGIN\r\n" +
            "  UPDATE T1 SET B = 'x' WHERE A = 1;\r\n" +
            "  DELETE FROM T1 WHERE A = 2;\r\n" +
            "END T1_PROC;\r\n" +
            "/\r\n" +
            "DECLARE\r\n" +
            "  n NUMBER;\r\n" +
            "BEGIN\r\n" +
            "  SELECT COUNT(1) INTO n FROM T1;\r\n" +
            "  IF n = 0 THEN\r\n" +
            "    EXECUTE IMMEDIATE 'DROP TABLE T1';\r\n" +
            "  END IF;\r\n" +
            "END;\r\n" +
            "/\r\n" +
            "UPDATE T1 SET B = 'y' WHERE A = 1;\r\n" +
            "SELECT A FROM T1 WHERE B = 'y';\r\n";

        private static List<string> Parse(string script, bool keepComments, bool escapeSql = false)
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, script);
                using (var parser = new SqlParser { KeepComments = keepComments, EscapeSql = escapeSql })
                {
                    parser.LoadSql(path);
                    return parser.Parse();
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Parse_SplitsStatementsAndKeepsPlSqlBlocksWhole()
        {
            var commands = Parse(Script, false);

            Assert.Equal(new[]
            {
                "CREATE TABLE T1 (A NUMBER(10), B VARCHAR2(20 CHAR))",
                "INSERT INTO T1 (A, B) VALUES (1, 'a;b -- kept')",
                "CREATE OR REPLACE PROCEDURE T1_PROC IS\r\nBEGIN\r\n  UPDATE T1 SET B = 'x' WHERE A = 1;\r\n  DELETE FROM T1 WHERE A = 2;\r\nEND T1_PROC;\r\n",
                "DECLARE\r\n  n NUMBER;\r\nBEGIN\r\n  SELECT COUNT(1) INTO n FROM T1;\r\n  IF n = 0 THEN\r\n    EXECUTE IMMEDIATE 'DROP TABLE T1';\r\n  END IF;\r\nEND;\r\n",
                "UPDATE T1 SET B = 'y' WHERE A = 1",
                "SELECT A FROM T1 WHERE B = 'y'",
            }, commands);
        }

        [Fact]
        public void Parse_KeepComments_PutsTheCommentBeforeTheNextStatement()
        {
            var commands = Parse("DROP TABLE T1;\r\n-- T2 goes too\r\nDROP TABLE T2;\r\n", true);

            Assert.Equal(new[] { "DROP TABLE T1", "-- T2 goes too\r\nDROP TABLE T2" }, commands);
        }

        [Fact]
        public void Parse_KeepComments_PutsACommentInsideAStatementWhereItStood()
        {
            var commands = Parse("SELECT A -- the key\r\nFROM T1;\r\n", true);

            Assert.Equal(new[] { "SELECT A -- the key\r\nFROM T1" }, commands);
        }

        /// <summary>
        /// With EscapeSql the slashes before a statement do not move its kept comments.
        /// </summary>
        [Fact]
        public void Parse_EscapeSql_KeepsACommentWhereItStoodAfterSlashes()
        {
            var commands = Parse("UPDATE T1 SET A = A/2, B = '1/2';\r\nSELECT A -- the key\r\nFROM T1;\r\n", true, true);

            Assert.Equal(new[] { "UPDATE T1 SET A = A/2, B = '1/2'", "SELECT A -- the key\r\nFROM T1" }, commands);
        }
    }
}
