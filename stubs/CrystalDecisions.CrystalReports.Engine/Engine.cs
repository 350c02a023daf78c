// Stand-in for CrystalDecisions.CrystalReports.Engine (SAP Crystal Reports runtime), which no
// package registry serves. A report engine and renderer is not rebuilt: this plain stand-in
// keeps a report's definition (tables, formulas, parameters, selection, print options) in
// memory, and "renders" a report as a one-page text listing of its file, selection formula,
// formulas and parameter values, which it prints or writes to disk. The .rpt format is not read:
// a report file that holds the definition as XML (Report with Table, Parameter, Formula and
// Selection elements) loads with it, any other file with an empty definition. Only the members
// part 003 calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using CrystalDecisions.ReportAppServer.ClientDoc;
using CrystalDecisions.Shared;
using PaperSize = CrystalDecisions.Shared.PaperSize;
using PaperSource = CrystalDecisions.Shared.PaperSource;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class LoadSaveReportException : Exception
    {
        public LoadSaveReportException(string message) : base(message) { }
    }

    public class Table : IDisposable
    {
        public string Name { get; set; }
        public string Location { get; set; }
        public TableLogOnInfo LogOnInfo { get; private set; } = new TableLogOnInfo();
        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo) { LogOnInfo = logOnInfo; }
        public void Dispose() { }
    }

    public class Tables : List<Table> { }

    public class Database : IDisposable
    {
        public Tables Tables { get; } = new Tables();
        public void Dispose() { Tables.Clear(); }
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class SQLExpressionFieldDefinition
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>A list whose fields can also be found by name, ignoring case.</summary>
    public class NamedList<T> : List<T>
    {
        private readonly Func<T, string> name;
        public NamedList(Func<T, string> name) { this.name = name; }

        public T this[string fieldName]
        {
            get
            {
                foreach (T item in this)
                    if (string.Equals(name(item), fieldName, StringComparison.OrdinalIgnoreCase))
                        return item;
                throw new IndexOutOfRangeException("No field named " + fieldName);
            }
        }
    }

    public class FormulaFieldDefinitions : NamedList<FormulaFieldDefinition>
    {
        public FormulaFieldDefinitions() : base(f => f.Name) { }
    }

    public class SQLExpressionFieldDefinitions : NamedList<SQLExpressionFieldDefinition>
    {
        public SQLExpressionFieldDefinitions() : base(f => f.Name) { }
    }

    public class ParameterFieldDefinition
    {
        public string Name { get; set; }
        public ParameterValueKind ParameterValueKind { get; set; } = ParameterValueKind.StringParameter;
        public DiscreteOrRangeKind DiscreteOrRangeKind { get; set; }
        public ParameterFieldUsage2 ParameterFieldUsage2 { get; set; } = ParameterFieldUsage2.InUse;
        public ParameterValues DefaultValues { get; } = new ParameterValues();
        public ParameterValues CurrentValues { get; private set; } = new ParameterValues();
        public bool HasCurrentValue => CurrentValues.Count > 0;
        public bool IsLinked() { return (ParameterFieldUsage2 & ParameterFieldUsage2.IsLinked) != 0; }
        public void ApplyCurrentValues(ParameterValues values) { CurrentValues = new ParameterValues(values); }
    }

    public class ParameterFieldDefinitions : NamedList<ParameterFieldDefinition>
    {
        public ParameterFieldDefinitions() : base(f => f.Name) { }
    }

    public class Group { }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
        public SQLExpressionFieldDefinitions SQLExpressionFields { get; } = new SQLExpressionFieldDefinitions();
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
        public List<Group> Groups { get; } = new List<Group>();
        public string RecordSelectionFormula { get; set; } = "";
    }

    public class Section { public string Name { get; set; } }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class SummaryInfo
    {
        public string ReportComments { get; set; } = "";
    }

    public class PrintOptions
    {
        public PaperSize PaperSize { get; set; }
        public PaperOrientation PaperOrientation { get; set; }
        public PaperSource PaperSource { get; set; } = PaperSource.Auto;
        public PageMargins PageMargins { get; set; }
    }

    public class FormatEngine
    {
        private readonly ReportDocument report;
        internal FormatEngine(ReportDocument report) { this.report = report; }

        /// <summary>The number of pages of the rendered report.</summary>
        public int GetLastPageNumber(ReportPageRequestContext context) { return report.Render().Count; }
    }

    public class Subreports : NamedList<ReportDocument>
    {
        public Subreports() : base(r => r.Name) { }
    }

    public class ReportDocument : IDisposable
    {
        public ReportDocument() { FormatEngine = new FormatEngine(this); }

        public string Name { get; set; } = "";
        public string FileName { get; private set; } = "";
        public bool IsLoaded { get; private set; }
        public bool HasSavedData { get; private set; }
        public Database Database { get; private set; } = new Database();
        public DataDefinition DataDefinition { get; private set; } = new DataDefinition();
        public ReportDefinition ReportDefinition { get; private set; } = new ReportDefinition();
        public SummaryInfo SummaryInfo { get; private set; } = new SummaryInfo();
        public PrintOptions PrintOptions { get; private set; } = new PrintOptions();
        public Subreports Subreports { get; } = new Subreports();
        public ISCDReportClientDocument ReportClientDocument { get; private set; } = new ISCDReportClientDocument();
        public List<IConnectionInfo> DataSourceConnections { get; } = new List<IConnectionInfo>();
        public FormatEngine FormatEngine { get; }

        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new LoadSaveReportException("Load report failed: " + fileName);
            FileName = fileName;
            Name = Path.GetFileNameWithoutExtension(fileName);
            ReadDefinition(fileName);
            IsLoaded = true;
        }

        /// <summary>
        /// Reads the tables (Name, Location), parameters (Name, Kind), formulas (Name, text) and
        /// selection formula of a report file written as XML; a file that is not XML is left as it is.
        /// </summary>
        private void ReadDefinition(string fileName)
        {
            XElement report;
            try
            {
                report = XDocument.Load(fileName).Root;
            }
            catch (System.Xml.XmlException)
            {
                return;
            }
            if (report.Name != "Report")
                return;
            foreach (XElement table in report.Elements("Table"))
                Database.Tables.Add(new Table { Name = (string)table.Attribute("Name"), Location = (string)table.Attribute("Location") });
            foreach (XElement parameter in report.Elements("Parameter"))
                DataDefinition.ParameterFields.Add(new ParameterFieldDefinition
                {
                    Name = (string)parameter.Attribute("Name"),
                    ParameterValueKind = (ParameterValueKind)Enum.Parse(typeof(ParameterValueKind), (string)parameter.Attribute("Kind") ?? "StringParameter")
                });
            foreach (XElement formula in report.Elements("Formula"))
                DataDefinition.FormulaFields.Add(new FormulaFieldDefinition { Name = (string)formula.Attribute("Name"), Text = formula.Value });
            DataDefinition.RecordSelectionFormula = (string)report.Element("Selection") ?? "";
        }

        /// <summary>Drops the data kept with the report, so the next render reads again.</summary>
        public void Refresh() { HasSavedData = false; }

        /// <summary>Checks that every table has a location to read from.</summary>
        public void VerifyDatabase()
        {
            // This stub opens no connection and only fails on a table with an empty Location,
            // unlike the runtime, which logs on to the data source to verify the report's tables
            // against it.
            Table missing = Database.Tables.FirstOrDefault(t => string.IsNullOrEmpty(t.Location));
            if (missing != null)
                throw new InvalidOperationException("The table " + missing.Name + " has no location.");
        }

        /// <summary>The stand-in's rendering: one page of text lines.</summary>
        internal List<string> Render()
        {
            List<string> lines = new List<string> { FileName };
            if (!string.IsNullOrEmpty(DataDefinition.RecordSelectionFormula))
                lines.Add("Selection: " + DataDefinition.RecordSelectionFormula);
            foreach (FormulaFieldDefinition f in DataDefinition.FormulaFields)
                lines.Add("{@" + f.Name + "} = " + f.Text);
            foreach (ParameterFieldDefinition p in DataDefinition.ParameterFields)
                lines.Add(p.Name + " = " + string.Join(", ", p.CurrentValues.Select(v => v.ToString())));
            HasSavedData = true;
            // All lines go into a single page, so GetLastPageNumber always gives 1 and
            // PrintToPrinter prints one page, where the runtime paginates the formatted report.
            return new List<string> { string.Join(Environment.NewLine, lines) };
        }

        /// <summary>
        /// The reformatReportPageSettings argument and the report's PrintOptions are ignored in
        /// this stub, and the text is drawn in a monospaced font; the runtime, when that argument
        /// is true, reformats the report to the printer's page settings before printing.
        /// </summary>
        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool reformatReportPageSettings)
        {
            List<string> pages = Render();
            int page = 0;
            using (PrintDocument doc = new PrintDocument { PrinterSettings = printerSettings, DefaultPageSettings = pageSettings, DocumentName = Name })
            {
                doc.PrintPage += (s, e) =>
                {
                    using (Font font = new Font(FontFamily.GenericMonospace, 10))
                        e.Graphics.DrawString(pages[page], font, Brushes.Black, e.MarginBounds);
                    e.HasMorePages = ++page < pages.Count;
                };
                doc.Print();
            }
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (formatType == ExportFormatType.NoFormat)
                throw new ArgumentException("No export format is set.");
            // Every format other than NoFormat writes the same UTF-8 text, with pages split by
            // form feeds, unlike the runtime, which writes a file of the chosen format, such as
            // PDF or Excel.
            File.WriteAllText(fileName, string.Join("\f", Render()), Encoding.UTF8);
        }

        /// <summary>Saves the report; the stand-in keeps the definition in memory, so the file is only copied.</summary>
        public void SaveAs(string fileName) { SaveAs(fileName, true); }

        public void SaveAs(string fileName, bool saveData)
        {
            if (!string.Equals(Path.GetFullPath(fileName), Path.GetFullPath(FileName), StringComparison.OrdinalIgnoreCase))
                File.Copy(FileName, fileName, true);
            HasSavedData = saveData && HasSavedData;
        }

        public void Close()
        {
            IsLoaded = false;
            FileName = "";
            Database = new Database();
            DataDefinition = new DataDefinition();
            ReportDefinition = new ReportDefinition();
            SummaryInfo = new SummaryInfo();
            PrintOptions = new PrintOptions();
            ReportClientDocument = new ISCDReportClientDocument();
            Subreports.Clear();
            DataSourceConnections.Clear();
        }

        public void Dispose() { Close(); }
    }
}
