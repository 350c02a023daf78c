//
// DBScriptManager.cs
//
//  This class will redirect all the command to a script
//

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using DbUpgradeUtils.Interfaces;

namespace DbUpgradeController
{
    // this is also an implementation to IDbManager
    // the differenace is this will output all the db command to a psedo sql scripte file,
    // instead of acutally execute the command.
    // There can be no concurrent for each DALManager, but there can be many DBScriptManager
    // and other DALManager.
    internal class DBScriptManager : DalManager
    {
        private string _scriptFileName;
        private FileInfo _scriptFile;

        public DBScriptManager(string scriptFileName, ILogger logger)
            : base()
        {
            _scriptFileName = scriptFileName;
            if (!string.IsNullOrEmpty(_scriptFileName))
            {
                _scriptFile = new FileInfo(_scriptFileName);
            }
        }

        /// <summary>
        /// Adds a terminator if one is missing. A block ending in "end;" or "end name;" also gets a "/" line so
        /// that SQL*Plus runs the PL/SQL block. A null or empty file name drops every command
        /// without any error.
        /// </summary>
        private void WriteCommand(string command)
        {
            if (!command.EndsWith(";"))
            {
                command += ";";
            }

            string[] words = command.TrimEnd(';').Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (command.EndsWith("end;", true, CultureInfo.InvariantCulture)
                || (words.Length > 1 && string.Equals(words[words.Length - 2], "end", StringComparison.OrdinalIgnoreCase)))
            {
                command = command + Environment.NewLine + "/";
            }

            //
            // write command into the file.
            //
            if (_scriptFile != null)
            {
                // The file is opened and closed for each command, so each command is on disk as
                // soon as it is written and nothing is held open between calls.
                using (StreamWriter file = _scriptFile.AppendText())
                {
                    file.WriteLine(command);
                }
            }
        }

        /// <summary>
        /// No rows are affected when a command is only written out, so 0 is always returned.
        /// </summary>
        public override int ExecuteInsert(string insertCommand)
        {
            ExecuteNonQuery(insertCommand);

            return 0;
        }

        public override int ExecuteUpdate(string updateCommand)
        {
            ExecuteNonQuery(updateCommand);

            return 0;
        }

        public override int ExecuteDelete(string deleteCommand)
        {
            ExecuteNonQuery(deleteCommand);

            return 0;
        }

        public override bool ExecuteNonQuery(string command)
        {
            if (IsCanceled())
            {
                return false;
            }

            WriteCommand(command);

            return true;
        }

        // this will return empty string, instead of raising exceptions
        // if any exceptions occurs.
        // this is used for the subclass to get the result of query but
        // it is not necessary to get a result successful and if fail,
        // do not throw an exceptions
        public override string ExecuteQueryForResult(string query)
        {
            // Any query failure, including having no connection, gives the empty string instead of
            // throwing.
            string result = string.Empty;
            try
            {
                result = base.ExecuteQueryForResult(query);
            }
            catch (Exception)
            {
            }
            return result;
        }

        public override bool ExecuteNonQuery(string command, out int affectedRows)
        {
            affectedRows = 0;

            if (IsCanceled())
            {
                return false;
            }

            WriteCommand(command);

            return true;
        }

        public override bool ExecuteNonQueryCommands(List<string> commandList)
        {
            bool success = true;
            foreach (string comm in commandList)
            {
                // Short-circuit: after the first false, usually a cancel, the later commands are
                // not written.
                success = success && ExecuteNonQuery(comm);
            }
            return success;
        }

        public override int ExecuteNonQuery(string command, string keyId)
        {
            int keyGenId = 0;

            if (IsCanceled())
            {
                return keyGenId;
            }

            WriteCommand(command);
            return keyGenId;
        }

        public override void TurnDelayScriptOn()
        {
            // disable it
        }

        public override void ResetDelayScript()
        {

        }
        public override bool AddDelayScript(string scriptFileName)
        {
            return true;
        }

        public override bool ExecuteDelayScripts()
        {
            return true;
        }

        public override bool ExecuteScriptNow(string script, bool escapeSql)
        {
            if (IsCanceled())
            {
                return false;
            }

            // Writes a SQL*Plus @"path" call instead of the script's own statements, so the path
            // must still be valid wherever the output script is run.
            WriteCommand(string.Format("@\"{0}\"", script));

            return true;
        }

        public override bool ExecuteScript(string script, bool escapeSql)
        {
            if (IsCanceled())
            {
                return false;
            }

            WriteCommand(string.Format("@\"{0}\"", script));

            return true;
        }

        public override bool ExecuteScriptList(List<string> scripts)
        {
            // Cancel is checked only once before the list is written, not for each script.
            if (IsCanceled())
            {
                return false;
            }

            foreach (string script in scripts)
            {
                WriteCommand(string.Format("@\"{0}\"", script));
            }

            return true;
        }

        public override bool ExecuteSQLLDR(string controlFileName)
        {
            if (IsCanceled())
            {
                return false;
            }

            // Only a comment line is written, so the data is not loaded when the output script
            // runs.
            WriteCommand("-- Load data via SQLLDR using control file: " + controlFileName);

            return true;
        }
    }
}
