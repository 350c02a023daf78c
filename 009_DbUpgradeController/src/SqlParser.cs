/*
 * Splits a SQL script file into separate command strings and can reattach its comments to them.
 * LoadSql reads the file into a shared buffer. Parse first blanks comments out of that buffer with
 * the same number of spaces and records where each began. SplitSql then runs a series of
 * resource-held regex patterns over the buffer, blanking each block or DDL command once it is
 * taken so later patterns see only what is left. Because blanking keeps the text's length, match
 * offsets stay offsets into the script, and Parse uses them to order commands and place comments.
 * LoadSql must run before Parse.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using DbUpgradeUtils.Interfaces;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeController.Properties;

namespace DbUpgradeController
{
    /// <summary>
    /// One extracted command: its text without delimiters, and the offset where its match began in
    /// the script, used to sort commands and place comments.
    /// </summary>
    internal class Command
    {
        #region Properties

        public string Sql { get; set; }
        public int StartIndex { get; set; }

        #endregion Properties

        #region Constructors

        public Command(string sql, int index)
        {
            Sql = sql;
            StartIndex = index;
        }

        #endregion Constructors
    }

    public class SqlParser : ISqlParser, IDisposable
    {
        #region Private variables

        /// <summary>
        /// Working copy of the loaded script; Parse overwrites comments and extracted commands in
        /// it with spaces, so afterwards it no longer holds the original text.
        /// </summary>
        private System.Text.StringBuilder _sql;
        /// <summary>
        /// Saved comments keyed by the offset where each began in the loaded script; filled only
        /// when KeepComments is true.
        /// </summary>
        private Dictionary<int, string> _comments;

        #endregion Private variables

        #region Public properties

        /// <summary>
        /// When false, comments are still blanked before splitting but none are stored, so the
        /// commands come back without them.
        /// </summary>
        public bool KeepComments { get; set; }

        /// <summary>
        /// When true, SplitSql puts a backslash before each "/" before matching and strips
        /// backslashes from the results afterwards.
        /// </summary>
        public bool EscapeSql { get; set; }

        #endregion Public properties

        #region Constructors

        public SqlParser()
        {
            _comments = new Dictionary<int, string>();
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// The argument is opened by StreamReader as a file path; a byte order mark picks the
        /// encoding, otherwise Encoding.Default is used.
        /// </summary>
        public void LoadSql(string sql)
        {
            using (var sr = new StreamReader(sql, Encoding.Default, true))
            {
                _sql = new StringBuilder(sr.ReadToEnd());
            }
        }

        public List<string> Parse()
        {
            var sqlCommands = new List<Command>();
            var retVal = new List<string>();

            if (_sql.Length > 0)
            {
                //Parse comments
                ParseComments(ref _sql);

                //Split SQL here
                sqlCommands = SplitSql(_sql);
            }

            // Commands were collected pattern by pattern, not in script order; the distribution
            // below needs them in order because lastCommentPtr only moves forward.
            sqlCommands = sqlCommands.OrderBy(o => o.StartIndex).ToList();

            //now distribute the comments
            if (_comments.Count > 0 && sqlCommands.Count > 0)
            {
                var lastCommentPtr = 0;
                for (var x = 0; x < sqlCommands.Count; x++)
                {
                    var cmd = sqlCommands[x];

                    var lastPtr = 0;
                    //Match any comment within the current, if any attach to the current command
                    foreach (var comment in _comments.Where(cmt => cmt.Key > cmd.StartIndex &&
                                                            cmt.Key < cmd.StartIndex + cmd.Sql.Length))
                    {
                        // A comment inside the command is written over the blanks at the same
                        // relative place, replacing as many characters as it has: for a command
                        // starting at 100 and a comment at 110, it goes in at position 10.
                        cmd.Sql = cmd.Sql.Substring(0, comment.Key - cmd.StartIndex) +
                                    comment.Value + cmd.Sql.Substring(comment.Key - cmd.StartIndex + comment.Value.Length);
                        lastPtr = comment.Key;
                    }

                    //Match any comments prior to the current and pass all in sequence to the current
                    foreach (var comment in _comments.Where(cmt => cmt.Key > lastCommentPtr &&
                                                                    cmt.Key < cmd.StartIndex)
                                                                    .OrderByDescending(item => item.Key))
                    {
                        // Comments between the previous command (or its last inner comment) and
                        // this one are taken latest first and each put in front, so they end up in
                        // script order; one starting with "/" is followed by a line break.
                        cmd.Sql = comment.Value +
                            (comment.Value[0] == '/' ? "\r\n" : "") + cmd.Sql;
                    }
                    // lastPtr stays 0 when the command contains no comments, and then the
                    // command's own start is used instead.
                    lastCommentPtr = Math.Max(lastPtr, cmd.StartIndex);
                }

                //Finally, add any comments after the last command
                foreach (var endOfSqlCommand in _comments.Where(item => item.Key >
                                                        sqlCommands.Last().StartIndex + sqlCommands.Last().Sql.Length))
                {
                    // Comments after the end of the last command are also put in front of that
                    // command's text, not after it.
                    sqlCommands.Last().Sql = endOfSqlCommand.Value +
                        (endOfSqlCommand.Value[0] == '/' ? "\r\n" : "") + sqlCommands.Last().Sql;
                }
            }

            foreach (var cm in sqlCommands)
            {
                retVal.Add(cm.Sql);
            }

            return retVal;
        }

        #endregion Public methods

        #region Private methods

        private List<Command> SplitSql(StringBuilder _sql)
        {
            var sqlCommands = new List<Command>();

            var padding = 0;
            // A script starting with SELECT is shifted right by six spaces; the offsets are moved
            // back by six at the end, so a match at index 6 gets StartIndex 0.
            if (_sql.Length >= 6 && string.Compare(_sql.ToString(0, 6).ToUpper(), "SELECT") == 0)
            {
                _sql.Insert(0, "      ");
                padding = 6;
            }

            int[] slashesBefore = null;
            if (EscapeSql)
            {
                // first escape out all forward slashes for now
                EscapeSQL(ref _sql);
                // Escaping put a "\" before each "/", so a command's start in the script lies one
                // place earlier for each "/" before it; the comments' offsets are places in the script.
                string escapedSql = _sql.ToString();
                // slashesBefore[i] counts the "/" characters before index i of the escaped text.
                // For "a/b; x", escaped to "a\/b; x", the "x" sits at 6 with one slash before it,
                // so its start becomes 5, its place in the script.
                slashesBefore = new int[escapedSql.Length + 1];
                for (int i = 0; i < escapedSql.Length; i++)
                    slashesBefore[i + 1] = slashesBefore[i] + (escapedSql[i] == '/' ? 1 : 0);
            }

            // Named and anonymous blocks are taken and blanked first, then the DDL patterns, so
            // their text is not matched again; DML is taken last from what remains and is not
            // blanked.
            GetCreateOrReplaceObjects(sqlCommands, ref _sql);
            GetDdlCommands(sqlCommands, ref _sql);
            GetDmlCommands(sqlCommands, ref _sql);

            if (EscapeSql)
            {
                // now finish by unescaping the escape
                UnEscapeSQL(ref sqlCommands);
            }

            // Undoes both shifts, turning offsets in the padded, escaped text into offsets in the
            // text the comments were recorded against.
            sqlCommands.ForEach(c => c.StartIndex -= padding + (EscapeSql ? slashesBefore[c.StartIndex] : 0));

            return sqlCommands;
        }

        private void EscapeSQL(ref StringBuilder sql)
        {
            sql.Replace("/", "\\/");
        }

        private void UnEscapeSQL(ref List<Command> sqlCommands)
        {
            foreach (var cmd in sqlCommands)
            {
                // Removes every backslash from each command's text, the ones EscapeSQL added
                // included.
                cmd.Sql = cmd.Sql.Replace("\\", "");
            }
        }

        private void GetDmlCommands(List<Command> sqlCommands, ref StringBuilder _sql)
        {
            GetCommands(sqlCommands, ref _sql, string.Format("{0}|{1}|{2}|{3}", Resource.DML_INSERT, Resource.DML_UPDATE, Resource.DML_DELETE, Resource.DML_SELECT), false);
        }

        private void GetDdlCommands(List<Command> sqlCommands, ref StringBuilder sql)
        {
            var ddlCommands = new List<string> { Resource.DDL_ALTER_SESSION,
                                                Resource.DDL_ALTER_TABLE,
                                                Resource.DDL_ALTER_TRIGGER,
                                                Resource.DDL_ALTER_VIEW,
                                                Resource.DDL_CREATE_VIEW,
                                                Resource.DDL_CREATE_ALTER_USER,
                                                Resource.DDL_CREATE_TABLE,
                                                Resource.DDL_CREATE_SYNONYM,
                                                Resource.DDL_CREATE_ALTER_SEQUENCE,
                                                Resource.DDL_CREATE_INDEX,
                                                Resource.DDL_CREATE_DATABASE,
                                                Resource.DDL_CREATE_TMP_TABLE,
                                                Resource.DDL_DROP,
                                                Resource.DDL_TRUNCATE};

            foreach (var key in ddlCommands)
            {
                GetCommands(sqlCommands, ref sql, key, true);
            }
        }

        private void GetCommands(List<Command> sqlCommands, ref StringBuilder sql, string regexString, bool removeFoundCommands)
        {
            var regex = new Regex(regexString, RegexOptions.IgnoreCase | RegexOptions.Singleline);

            // Matches come from a snapshot string, so blanking inside the loop doesn't change this
            // pass's matches.
            foreach (Match match in regex.Matches(sql.ToString()))
            {
                var result = match.Value;
                if (removeFoundCommands)
                {
                    // Blanks every occurrence of the matched text, in place, with equal-length
                    // spaces so later offsets stay unchanged.
                    sql = sql.Replace(result, new string(' ', result.Length));
                }
                result = RemoveCommandDelimiters(result);
                sqlCommands.Add(new Command(result, match.Index));
            }
            GC.Collect();
        }

        private void GetCreateOrReplaceObjects(List<Command> sqlCommands, ref StringBuilder sql)
        {
            //Get Create Or Replace commands
            GetCommands(sqlCommands, ref sql, Resource.DDL_CREATE_NAMED_BLOCKS, true);
            //Get anonymous blocks
            GetAnonymousBlocks(sqlCommands, ref sql);
        }

        private void GetAnonymousBlocks(List<Command> sqlCommands, ref StringBuilder sql)
        {
            GetCommands(sqlCommands, ref sql, Resource.DDL_ANONYMOUS_BLOCKS, true);
        }

        private string RemoveCommandDelimiters(string command)
        {
            command = command.Trim();
            // Trims whitespace, then any trailing run of ';' and '/' characters: "DROP TABLE t;"
            // becomes "DROP TABLE t".
            return command.TrimEnd(new char[] { ';', '/' });
        }

        private void ParseComments(ref StringBuilder sql)
        {
            try
            {
                var regex = new Regex(Resource.COMMENT_PATTERN, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Each comment becomes text of the same length so offsets stay valid; matches in
                // neither comment group are returned unchanged.
                sql = new StringBuilder(regex.Replace(sql.ToString(),
                                        (m) =>
                                        {
                                            if (m.Groups[Resource.line_comment].Length > 0)
                                            {
                                                if (KeepComments)
                                                {
                                                    // Keys are match starts, so they are distinct within
                                                    // one pass; '&' becomes a space in the saved copy.
                                                    _comments.Add(m.Index, m.Value.Replace('&', ' '));
                                                }
                                                // The last two characters become a line break so the
                                                // line still ends there and the length is unchanged.
                                                return new string(' ', m.Value.Length- 2) + "\r\n";
                                            }
                                            else if (m.Groups[Resource.block_comment].Length > 0)
                                            {
                                                if (KeepComments)
                                                {
                                                    _comments.Add(m.Index, m.Value.Replace('&', ' '));
                                                }
                                                return new string(' ', m.Value.Length);
                                            }
                                            return m.Value;
                                        }));
                regex = null;

            }
            catch (Exception)
            {
                // Rethrows unchanged; the finally block still forces a garbage collection.
                throw;
            }
            finally
            {
                GC.Collect();
            }
        }
        #endregion Private methods

        public void Dispose()
        {
            // Drops the buffer; LoadSql must run again before Parse.
            _sql = null;
        }
    }
}
