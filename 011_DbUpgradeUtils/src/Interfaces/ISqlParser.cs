using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.Interfaces
{
    /// <summary>
    /// Splits the text of an SQL script into separate statements for execution.
    /// </summary>
    public interface ISqlParser: IDisposable
    {
        /// <summary>
        /// Dispose
        /// </summary>
        void Dispose();

        /// <summary>
        /// Load an sql code content to the parser.
        /// </summary>
        /// <param name="sql"></param>
        void LoadSql(string sql);

        /// <summary>
        /// Parse the SQL script.
        /// </summary>
        List<String> Parse();
    }
}
