// Stand-in for the report application server object model of the SAP Crystal Reports runtime
// (CrystalDecisions.ReportAppServer.Controllers, .ClientDoc, .DataDefModel), which no package
// registry serves. It keeps a report's tables and formulas in memory, with only the members that
// part 003 calls.
using System.Collections.Generic;

namespace CrystalDecisions.ReportAppServer.DataDefModel
{
    public class Table
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public string QualifiedName { get; set; }
    }

    /// <summary>A stored procedure used as a table; QualifiedName is OWNER.PACKAGE.PROCEDURE.</summary>
    public class Procedure : Table { }

    /// <summary>A table that is an SQL command.</summary>
    public class CommandTable : Table
    {
        public string CommandText { get; set; }
    }

    public class Tables : List<Table> { }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class FormulaField
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class FormulaFields : List<FormulaField> { }
}

namespace CrystalDecisions.ReportAppServer.Controllers
{
    using CrystalDecisions.ReportAppServer.DataDefModel;

    public class DatabaseController
    {
        public Database Database { get; } = new Database();
    }

    public class SubreportController
    {
        private readonly Dictionary<string, Database> subreports = new Dictionary<string, Database>();

        /// <summary>The database of the named subreport (an empty one the first time it is asked for).</summary>
        public Database GetSubreportDatabase(string name)
        {
            if (!subreports.TryGetValue(name, out Database database))
                subreports[name] = database = new Database();
            return database;
        }
    }

    public class FormulaFieldController
    {
        public FormulaFields Formulas { get; } = new FormulaFields();

        /// <summary>Adds the formula; returns its index, or -1 when the name is taken.</summary>
        public int Add(FormulaField field)
        {
            if (Formulas.Exists(f => string.Equals(f.Name, field.Name, System.StringComparison.OrdinalIgnoreCase)))
                return -1;
            Formulas.Add(field);
            return Formulas.Count - 1;
        }
    }

    public class DataDefController
    {
        public FormulaFieldController FormulaFieldController { get; } = new FormulaFieldController();
    }
}

namespace CrystalDecisions.ReportAppServer.ClientDoc
{
    using CrystalDecisions.ReportAppServer.Controllers;

    public class ISCDReportClientDocument
    {
        public DatabaseController DatabaseController { get; } = new DatabaseController();
        public SubreportController SubreportController { get; } = new SubreportController();
        public DataDefController DataDefController { get; } = new DataDefController();
    }
}
