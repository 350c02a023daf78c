// Stand-in for CrystalDecisions.Shared (SAP Crystal Reports runtime), which no package registry
// serves. A report engine is not rebuilt: these are the plain value types and settings that part
// 003 reads and writes, with only the members it calls.
using System;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public interface IConnectionInfo
    {
        string ServerName { get; }
        string DatabaseName { get; }
        string UserID { get; }
        string Password { get; }
        void SetConnection(string server, string database, string user, string password);
    }

    public class ConnectionInfo : IConnectionInfo
    {
        public bool IntegratedSecurity { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }

        public void SetConnection(string server, string database, string user, string password)
        {
            ServerName = server;
            DatabaseName = database;
            UserID = user;
            Password = password;
        }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }

    public enum ParameterValueKind
    {
        NumberParameter, CurrencyParameter, BooleanParameter, DateParameter, StringParameter, DateTimeParameter, TimeParameter
    }

    public enum DiscreteOrRangeKind
    {
        DiscreteValue, RangeValue, DiscreteAndRangeValue
    }

    [Flags]
    public enum ParameterFieldUsage2
    {
        NotInUse = 0, InUse = 1, IsLinked = 2, ShowOnPanel = 4, EditableOnPanel = 8, DataFetching = 16, UnknownUsage = 32
    }

    public abstract class ParameterValue
    {
        public abstract bool IsRange { get; }
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
        public override bool IsRange => false;
        public override string ToString() => Convert.ToString(Value);
    }

    public class ParameterRangeValue : ParameterValue
    {
        public object StartValue { get; set; }
        public object EndValue { get; set; }
        public override bool IsRange => true;
        public override string ToString() => Convert.ToString(StartValue) + " - " + Convert.ToString(EndValue);
    }

    public class ParameterValues : List<ParameterValue>
    {
        public ParameterValues() { }
        public ParameterValues(IEnumerable<ParameterValue> values) : base(values) { }
    }

    /// <summary>Paper sizes, numbered as the printer's raw paper kinds.</summary>
    public enum PaperSize
    {
        /// <summary>
        /// Only these twelve sizes are named in this stub, unlike the runtime's enumeration, which
        /// also names envelope and other paper sizes.
        /// </summary>
        DefaultPaperSize = 0, PaperLetter = 1, PaperLetterSmall = 2, PaperTabloid = 3, PaperLedger = 4, PaperLegal = 5,
        PaperStatement = 6, PaperExecutive = 7, PaperA3 = 8, PaperA4 = 9, PaperA4Small = 10, PaperA5 = 11
    }

    /// <summary>Paper sources, numbered as the printer's raw paper sources.</summary>
    public enum PaperSource
    {
        Upper = 1, Lower = 2, Middle = 3, Manual = 4, Envelope = 5, EnvManual = 6, Auto = 7, Tractor = 8
    }

    public enum PaperOrientation
    {
        DefaultPaperOrientation, Portrait, Landscape
    }

    public struct PageMargins
    {
        public PageMargins(int left, int top, int right, int bottom) { leftMargin = left; topMargin = top; rightMargin = right; bottomMargin = bottom; }
        public int leftMargin;
        public int topMargin;
        public int rightMargin;
        public int bottomMargin;
    }

    public enum ExportFormatType
    {
        NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML32, HTML40, ExcelRecord, Text,
        CharacterSeparatedValues, TabSeperatedText, EditableRTF, Xml, RPTR, ExcelWorkbook
    }

    public class ReportPageRequestContext { }
}
