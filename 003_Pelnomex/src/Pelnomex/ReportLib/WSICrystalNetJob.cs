/*
 * Wraps one Crystal Reports ReportDocument and one Windows Forms CrystalReportViewer behind flat
 * calls that an engine object drives: loading, logon and table relocation, parameters, formulas,
 * printer and export settings, then print, view or export. The usual order is construction (which
 * runs Init), LoadReport, optional setup calls, InitViewer to bind document and viewer, then
 * PrintReport, ViewReport or ExportToDisk; Close releases both objects. Most public methods catch
 * every exception, keep its text in m_ErrString, pass it to the engine through SetErrString and
 * return false, 0 or an empty string. Index -1 selects the main report or its record selection
 * formula.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportAppServer.Controllers;
using NordeTo;

namespace Pelnomex.ReportLib
{
    public partial class WSICrystalNetJob
    {
        /// <summary>
        /// Engine that supplies the connection info in Init and receives the caught error texts
        /// through SetErrString; it has to be assigned before Init runs, because Init already calls
        /// it.
        /// </summary>
        private WSICrystalNetEngine crNetEngine;
        /// <summary>
        /// Connection snapshot taken from the engine each time Init runs; the parameterless
        /// SetLogonAndLocation reads its server, user and password from here.
        /// </summary>
        private CrystalDecisions.Shared.ConnectionInfo crConnectionInfo;
        /// <summary>
        /// Viewer created by Init and disposed and set to null by Close; InitViewer binds it to the
        /// document, and PrintReport and ExportToDisk also use it for the ShowFirstPage check when
        /// parameters are missing.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer reportViewer;

        /// <summary>
        /// Printer chosen through SetCRPrinter or AskForPrinter; PrintReport applies it only when
        /// no dialog settings are stored and the name is not empty.
        /// </summary>
        private string m_sPrinterName;
        /// <summary>
        /// True once the print dialog was confirmed with OK; while set, AskForPrinter skips the
        /// dialog and PrintReport prints with m_printerSettings. ClearPrinterProperties resets it.
        /// </summary>
        private bool m_bHasprinterSettings = false;
        /// <summary>
        /// Settings edited by the print dialog and kept across print calls; PrintReport clones them
        /// before changing the copy count, so the stored settings keep their own count.
        /// </summary>
        private PrinterSettings m_printerSettings = new PrinterSettings();
        /// <summary>
        /// Owner window for the print dialog, built from the handle passed to InitViewer; it stays
        /// null until InitViewer runs.
        /// </summary>
        private WindowWrapper parent;

        /// <summary>
        /// Format and path for ExportToDisk, both set by SetExportOptions; they stay NoFormat and
        /// an empty name until then.
        /// </summary>
        private ExportFormatType m_eExportType;
        private string m_szFileName;
        /// <summary>
        /// Text of the last failure seen by this job; the cancel and type-mismatch messages are
        /// stored here only, reaching callers through GetErrorString and not through the engine.
        /// </summary>
        private string m_ErrString;

        /// <summary>
        /// Page that ViewReport opens when it is above zero; SetPageNumber ignores values of zero
        /// or below.
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// Last page number found by ViewReport; it is only recomputed when PageNumber is above
        /// zero, so otherwise GetPageCount returns 0 or the count from an earlier view.
        /// </summary>
        public int PageCount { get; set; }

        //this horrible hack is here due to the way wsi uses the clr
        public WSICrystalNetJob(WSICrystalNetEngine NetEngine)
        {
            // The engine is stored first because Init reads its connection info; the string fields
            // start empty so GetErrorString, PrintReport and ExportToDisk can read their lengths.
            crNetEngine = NetEngine;
            m_sPrinterName = "";
            m_eExportType = ExportFormatType.NoFormat;
            m_szFileName = "";
            m_ErrString = "";
            this.Init();
        }

        //this is here for cleanup purposes
        ~WSICrystalNetJob()
        {
            // Close is not run here: it disposes UI controls and other finalizable objects and
            // drives the garbage collector, none of which is safe on the finalizer thread.
            // Callers release the job through Close.
        }

        //this will be used by Crystal.NET Engine to get its last error string
        public String GetErrorString()
        {
            // An empty message is replaced and stored, so later calls return the same generic text
            // until a new error overwrites it.
            if (m_ErrString.Length == 0)
                m_ErrString = "Crystal .NET Engine Error: Unknown error";
            return m_ErrString;
        }

        //this is where all the default assignments go (JOB)
        public void Init()
        {
            // Can run repeatedly: the connection info is refreshed on every call, while the
            // document and viewer are only created when they are null, so existing ones are kept.
            try
            {
                //get the connection info from the Crystal Net Engine
                this.crConnectionInfo = this.crNetEngine.GetConnectionInfo();

                if (reportDocument == null)
                    reportDocument = new ReportDocument();

                if (this.reportViewer == null)
                    this.reportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();

                // This is a static Windows Forms switch, so it turns off the cross-thread access
                // check for every control in the process, not only for this viewer.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            }
            catch (System.Exception e)
            {
                // The pattern used throughout this class: keep the full exception text, stack
                // trace included, locally and hand the same text to the engine.
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
            }
        }

        //this is where we will load our report
        public void LoadReport(String szReport)
        {
            // LoadReport rebuilds the objects after a previous Close (document null) and closes
            // and rebuilds them when a report is already loaded, so each load starts from a fresh
            // document.
            try
            {
                if (reportDocument == null)
                {
                    this.Init();
                }

                if (reportDocument.IsLoaded)
                {
                    // Close disposes both document and viewer and Init creates new ones; the new
                    // viewer has no ReportSource, size or appearance settings, so InitViewer, Size
                    // and the SetHas calls have to run again after a reload.
                    this.Close();
                    this.Init();
                }

                //must load every time
                reportDocument.Load(szReport);
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
            }
        }

        //close any leftover job objects that are open
        public void Close()
        {
            // Tables and the Database object are disposed before the document is closed; the
            // document is only closed when loaded but is disposed either way, and the fields end
            // up null so Init or LoadReport can rebuild them.
            try
            {
                if (reportDocument != null)
                {
                    if (reportDocument.IsLoaded)
                    {
                        foreach (Table t in reportDocument.Database.Tables)
                        {
                            t.Dispose();
                        }
                        reportDocument.Database.Dispose();
                        reportDocument.Close();
                    }
                    reportDocument.Dispose();
                    reportDocument = null;
                }

                if (this.reportViewer != null)
                {
                    // The viewer's source is cleared before disposal so the viewer no longer holds
                    // the document released above.
                    this.reportViewer.ReportSource = null;

                    this.reportViewer.Dispose();

                    this.reportViewer = null;
                }

                //forces the garbage collector to run
                System.GC.Collect();

                //block on all threads
                System.GC.WaitForPendingFinalizers();
                
                //clean the stragglers
                System.GC.Collect();
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
            }

        }

        //this will set the size of the report viewer
        public void Size(Int32 width, Int32 height)
        {
            // Returns nothing, so a failure here, such as a null viewer after Close, is only
            // visible through the stored error string.
            try
            {
                this.reportViewer.Width = width;
                this.reportViewer.Height = height;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
            }
        }

        //this will set the zoom lelvel for the report viewer
        public Boolean Zoom(Int32 level)
        {
            // Returns false when the viewer throws, for example when it is null after Close; the
            // level is passed to the viewer unchanged.
            try
            {
                reportViewer.Zoom(level);
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will discard saved data
        public Boolean DiscardSavedData(Boolean bRestoreParams)
        {
            // Parameter values are captured by index before the refresh and reapplied after it, so
            // the restore relies on the parameter list keeping the same count and order across
            // Refresh.
            try
            {
                //create an array list to store parameter values
                Array savedDiscreteArray = Array.CreateInstance(typeof(ParameterValues),
                    reportDocument.DataDefinition.ParameterFields.Count);

                // Slots stay null for parameters that are skipped, which the restore loop below
                // treats as nothing to restore.
                if (bRestoreParams)
                {
                    //save any prompted default values
                    for (int i = 0; i < reportDocument.DataDefinition.ParameterFields.Count; i++)
                    {
                        ParameterFieldDefinition parameterField = reportDocument.DataDefinition.ParameterFields[i];

                        //shouldn't need to check ppsimsensitive, but I have
	                    UInt32 usage = (UInt32)parameterField.ParameterFieldUsage2;
	                    // Parameters whose usage flags include bit value 2 (named ppsimsensitive
	                    // here) are skipped, as are linked parameters and ones without a current
	                    // value. Example: usage 3 has that bit set and is skipped; usage 1 does
	                    // not.
	                    UInt32 ppsimsensitive = 2;
	                    Boolean bIsppsimsensitive = ((usage & ppsimsensitive) == ppsimsensitive);

                        if (parameterField.HasCurrentValue && !bIsppsimsensitive && !parameterField.IsLinked())
                        {   
                            ParameterValues values = new ParameterValues(parameterField.CurrentValues);
                            savedDiscreteArray.SetValue(values, i);
                        }
                    }
                }

                // Refresh runs only when the report carries saved data; without saved data the
                // values are captured and reapplied with nothing refreshed in between.
                if (reportDocument.HasSavedData)
                    reportDocument.Refresh();

                if (bRestoreParams)
                {
                    //restore any prompted default values
                    for (int i = 0; i < reportDocument.DataDefinition.ParameterFields.Count; i++)
                    {
                        ParameterFieldDefinition parameterField = reportDocument.DataDefinition.ParameterFields[i];
                        ParameterValues parameterValues = (ParameterValues)savedDiscreteArray.GetValue(i);

                        //shouldn't need to check ppsimsensitive, but I have
	                    UInt32 usage = (UInt32)parameterField.ParameterFieldUsage2;
	                    UInt32 ppsimsensitive = 2;
	                    Boolean bIsppsimsensitive = ((usage & ppsimsensitive) == ppsimsensitive);

                        // Null or empty slots are skipped, and the same flag and link checks run
                        // again, so values go back only to the parameters they were taken from.
                        if (parameterValues != null && parameterValues.Count > 0 && !bIsppsimsensitive && !parameterField.IsLinked())
                        {
                            parameterField.ApplyCurrentValues(parameterValues);
                        }
                    }
                }

                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will return the number of groups in the report
        public Int16 GetNGroups()
        {
            try
            {
                // The count is cast to Int16 for the caller; a failure also returns 0, which looks
                // the same as a report without groups.
                return (Int16)reportDocument.DataDefinition.Groups.Count;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }

        //this will return the number of tables in the report
        public Int16 GetNTables()
        {
            try
            {
                // Only the main report's tables are counted; subreport tables are not included.
                return (Int16)reportDocument.Database.Tables.Count;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }

        //this will return the nth location of a nth table
        public Boolean GetNthTableLocation(Int16 tableN, out String szLocation)
        {
            // tableN is a zero-based index into the main report's tables; an index out of range
            // throws and ends in false with an empty location.
            try
            {
                Database database = reportDocument.Database;
                Tables tables = database.Tables;
                Table table = tables[tableN];
                szLocation = table.Location;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                szLocation = "";
                return false;
            }
        }

        //this will set the logon info for the server, username and password
        public Boolean SetLogonAndLocation()
        {
            try
            {
                // Uses the credentials captured from the engine by the last Init.
                return this.SetLogonAndLocation(crConnectionInfo.ServerName, crConnectionInfo.UserID, crConnectionInfo.Password);
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will set the logon info for the server, username and password
        public Boolean SetLogonAndLocation(String szServer, String szUser, String szPassword)
        {
            // Steps for the main report and then for each subreport: map table aliases to package
            // names, point every data source connection at the new server and user, apply the
            // logon to each table, and rewrite non-command table locations with the user and
            // package prefix. The database name is left empty and integrated security is off.
            try
            {
                CrystalDecisions.Shared.ConnectionInfo newConnectionInfo = new CrystalDecisions.Shared.ConnectionInfo();
                newConnectionInfo.IntegratedSecurity = false;
                // String.Copy throws on a null argument, so a null server, user or password ends
                // in the catch block and returns false.
                newConnectionInfo.ServerName = String.Copy(szServer);
                newConnectionInfo.UserID = String.Copy(szUser);
                newConnectionInfo.Password = String.Copy(szPassword);
                newConnectionInfo.DatabaseName = "";

                // Keep a list of tables and associated package names so they can be used again for the identifier in case update location is used after.
                TableLogOnInfo connInfo;
                // Keys are aliases from the report client document; when two tables share an
                // alias, the first package name is kept.
                Dictionary<string, string> tablePackageNames = new Dictionary<string, string>();

                foreach (CrystalDecisions.ReportAppServer.DataDefModel.Table table in reportDocument.ReportClientDocument.DatabaseController.Database.Tables)
                {
                    string packageName = this.GetPackageName(table);
                    if (!tablePackageNames.ContainsKey(table.Alias))
                        tablePackageNames.Add(table.Alias, packageName);
                }

                foreach (CrystalDecisions.Shared.IConnectionInfo item in reportDocument.DataSourceConnections)
                {
                    item.SetConnection(newConnectionInfo.ServerName, newConnectionInfo.DatabaseName, newConnectionInfo.UserID, newConnectionInfo.Password);
                }

                foreach (Table table in reportDocument.Database.Tables)
                {
                    connInfo = table.LogOnInfo;
                    connInfo.ConnectionInfo = newConnectionInfo;
                    table.ApplyLogOnInfo(connInfo);
                    // Tables named COMMAND, in any case, get the new logon but keep their
                    // location.
                    if (!String.Equals(table.Name, "COMMAND", StringComparison.OrdinalIgnoreCase)) // no update on command objects
                    {
                        // Cleanup the table location to make sure the userid is included and the package name.
                        String packageName = "";
                        // The lookup uses table.Name against alias keys; when nothing matches,
                        // TryGetValue leaves packageName null and MakeTableNameWithIdentifier
                        // writes only the user prefix. Example: user appuser, package PKG,
                        // location ORDERS gives APPUSER.PKG.ORDERS; without a package it gives
                        // APPUSER.ORDERS.
                        tablePackageNames.TryGetValue(table.Name, out packageName);
                        String updatedTableLocation = this.MakeTableNameWithIdentifier(newConnectionInfo.UserID, packageName, table.Location);
                        table.Location = updatedTableLocation;
                    }
                }
              
                foreach (ReportDocument Subreport in this.reportDocument.Subreports)
                {
                    // The alias map is rebuilt per subreport, so package names from one subreport
                    // are not applied to another.
                    tablePackageNames.Clear();
                    // The controller comes from the main report's client document, and subreport
                    // databases are looked up in it by subreport name.
                    SubreportController subreportController = this.reportDocument.ReportClientDocument.SubreportController;

                    //Will return SubreportDatabase, but this is also the complete database from the parent report
                    CrystalDecisions.ReportAppServer.DataDefModel.Database subDatabase =
                      subreportController.GetSubreportDatabase(Subreport.Name);
                    foreach (CrystalDecisions.ReportAppServer.DataDefModel.Table table in subDatabase.Tables)
                    {
                        string packageName = this.GetPackageName(table);
                        if (!tablePackageNames.ContainsKey(table.Alias))
                            tablePackageNames.Add(table.Alias, packageName);
                    }

                    foreach (CrystalDecisions.Shared.IConnectionInfo item in Subreport.DataSourceConnections)
                    {
                        item.SetConnection(newConnectionInfo.ServerName, newConnectionInfo.DatabaseName, newConnectionInfo.UserID, newConnectionInfo.Password);
                    }

                    foreach (Table table in Subreport.Database.Tables)
                    {
                        connInfo = table.LogOnInfo;
                        connInfo.ConnectionInfo = newConnectionInfo;
                        table.ApplyLogOnInfo(connInfo);
                        if (!String.Equals(table.Name, "COMMAND", StringComparison.OrdinalIgnoreCase)) // no update on command objects
                        {
                            // Cleanup the table location to make sure the userid is included and the package name.
                            String packageName = "";
                            tablePackageNames.TryGetValue(table.Name, out packageName);
                            String updatedTableLocation = this.MakeTableNameWithIdentifier(newConnectionInfo.UserID, packageName, table.Location);
                            table.Location = updatedTableLocation;
                        }
                    }
                }
                // Reached only when every table of the main report and of each subreport was
                // processed; a failure part way stops the loop and returns false, with the tables
                // handled before it already changed.
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        /// <summary>
        /// Returns the middle part of a stored procedure's qualified name when it has exactly three
        /// dot-separated parts, otherwise an empty string. Example: OWNER.PKG.PROC gives PKG, and
        /// OWNER.PROC or a plain table gives empty. Empty segments are dropped first, so
        /// OWNER..PROC counts as two parts.
        /// </summary>
        private string GetPackageName(CrystalDecisions.ReportAppServer.DataDefModel.Table tmpTbl)
        {
            string packageName = "";
            if (tmpTbl is CrystalDecisions.ReportAppServer.DataDefModel.Procedure)
            {
                CrystalDecisions.ReportAppServer.DataDefModel.Procedure localTable = (CrystalDecisions.ReportAppServer.DataDefModel.Procedure)tmpTbl;
                //
                // ok, this is hacky, but it works
                //

                string[] args = (localTable.QualifiedName).Split(new Char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                if (args.Count() == 3)
                {
                    packageName = args[1];
                }
            }
            return packageName;
        }

        //this will return the number of sections in the report
        public Int16 GetNSections()
        {
            try
            {
                // Counts the sections of the main report's definition only.
                return (Int16)reportDocument.ReportDefinition.Sections.Count;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }

        //this will return the text for a formula identified by a name
        public Boolean GetFormula(String szFormulaName, out String szFormulaText)
        {
            try
            {
                // The out value is set before the search so it is empty when no formula matches.
                szFormulaText = "";

                Boolean bRetVal = false;
                foreach (FormulaFieldDefinition fFDef in reportDocument.DataDefinition.FormulaFields)
                {
                    // Names are compared ignoring case and the first match wins; a match with null
                    // text still returns true with an empty string.
                    if (fFDef.Name.Equals(szFormulaName, StringComparison.OrdinalIgnoreCase))
                    {
                        if (fFDef.Text != null)
                            szFormulaText = fFDef.Text;

                        bRetVal = true;
                        break;
                    }
                }
                return bRetVal;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                szFormulaText = "";
                return false;
            }
        }
		
        //this will set the text for a formula identified by a name
        public Boolean SetFormula(String szFormulaName, String szFormulaText)
        {
            try
            {
                Boolean bRetVal = false;
                foreach (FormulaFieldDefinition fFDef in reportDocument.DataDefinition.FormulaFields)
                {
                    if (fFDef.Name.Equals(szFormulaName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the first formula whose name matches, ignoring case, is changed;
                        // false means no formula had that name.
                        fFDef.Text = szFormulaText;
                        bRetVal = true;
                        break;
                    }
                }
                return bRetVal;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will set the text of the selection formula
        public Boolean SetSelectionFormula(String szFormulaText)
        {
            try
            {
                // Replaces the whole record selection formula of the main report; subreports keep
                // theirs.
                reportDocument.DataDefinition.RecordSelectionFormula = szFormulaText;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will get the print orientation and paper size
        public Boolean GetPrintOptions(out PaperOrientation paperOrientation, out CrystalDecisions.Shared.PaperSize paperSize)
        {
            try
            {
                paperOrientation = reportDocument.PrintOptions.PaperOrientation;
                paperSize = reportDocument.PrintOptions.PaperSize;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                // On failure the out values fall back to the Crystal default enum values alongside
                // the false result.
                paperOrientation = PaperOrientation.DefaultPaperOrientation;
                paperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;
                return false;
            }
        }

        //this will set the pre view page  number
        public void SetPageNumber(int Page)
        {
            // Zero and negative pages are ignored, so the previous PageNumber stays.
            if (Page > 0)
                this.PageNumber = Page;
        }

        //this will set the print orientation and paper size
        public Boolean SetPrintOptions(PaperOrientation paperOrientation, CrystalDecisions.Shared.PaperSize paperSize)
        {
            try
            {
                // PrintReport reads these values back when no dialog settings are stored, to
                // choose landscape and to match the printer's paper size.
                reportDocument.PrintOptions.PaperOrientation = paperOrientation;
                reportDocument.PrintOptions.PaperSize = paperSize;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will set the printer for crystal reports
        public Boolean SetCRPrinter(String szPrinterName)
        {
            // The name is only stored here; it takes effect in PrintReport, and only while no
            // print dialog settings are stored.
            try
            {
                //save the printer name to set it later (Case 749).
                m_sPrinterName = szPrinterName;

                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will cause the printer dialog to appear for printer selection and options
        public Boolean AskForPrinter(String szPrinterName)
        {
            // The dialog shows only while no confirmed settings are kept; after an OK every later
            // call returns true without asking, until ClearPrinterProperties. On cancel the passed
            // name stays in m_sPrinterName and false is returned. Exceptions are not caught in
            // this method.
            if(!m_bHasprinterSettings)
            {
                m_sPrinterName = szPrinterName;
                m_printerSettings.PrinterName = szPrinterName;

                System.Windows.Forms.PrintDialog dlgSettings = new System.Windows.Forms.PrintDialog();
                dlgSettings.PrinterSettings = m_printerSettings;

                // parent comes from InitViewer and owns the dialog window.
                if (dlgSettings.ShowDialog(parent) == System.Windows.Forms.DialogResult.OK)
                {
                    m_sPrinterName = dlgSettings.PrinterSettings.PrinterName;
                    // The dialog's settings, including its copy count and page settings, are kept
                    // for PrintReport.
                    m_printerSettings = dlgSettings.PrinterSettings;
                    m_bHasprinterSettings = true;
                }
            }
            return m_bHasprinterSettings;
        }

        /// <summary>
        /// Forgets the dialog result so the next AskForPrinter shows the dialog again and
        /// PrintReport falls back to m_sPrinterName; the printer name itself is kept.
        /// </summary>
        public void ClearPrinterProperties()
        {
            m_bHasprinterSettings = false;
            m_printerSettings = new PrinterSettings();
        }

        /// <summary>
        /// Returns the name from SetCRPrinter or AskForPrinter, or an empty string if neither has
        /// run.
        /// </summary>
        public String GetPrinterName()
        {
            return m_sPrinterName;
        }

        //this will intialize the crystal viewer
        public Boolean InitViewer(IntPtr hParent)
        {
            try
            {
                // The handle is kept as the owner for AskForPrinter's dialog.
                parent = new WindowWrapper(hParent);
                // The viewer stays hidden here; ViewReport is the call that shows it, and
                // PrintReport and ExportToDisk hide it again after their parameter check.
                reportViewer.Hide();

                //set the report document
                reportViewer.ReportSource = reportDocument;

                // Binding is needed before ViewReport, PrintReport or ExportToDisk call the
                // viewer's page methods on this document.
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will return the crystal report viewer object to C#, future features can deal with that
        public CrystalDecisions.Windows.Forms.CrystalReportViewer GetCrystalReportViewer()
        {
            try
            {
                // Returns null after Close until Init or LoadReport creates a new viewer.
                return reportViewer;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return null;
            }
        }

        //control appearance
        public Boolean SetHasGroupTree(Boolean bVal)
        {
            // Each appearance setter writes one viewer property (two for navigation) and returns
            // false when that write throws, for example when the viewer is null after Close.
            try
            {
                reportViewer.ShowGroupTreeButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetCanDrillDown(Boolean bVal)
        {
            try
            {
                reportViewer.EnableDrillDown = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasNavigationControls(Boolean bVal)
        {
            try
            {
                // The page navigation buttons and the go-to-page button are switched together by
                // the one flag.
                reportViewer.ShowPageNavigateButtons = bVal;
                reportViewer.ShowGotoPageButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasPrintButton(Boolean bVal)
        {
            try
            {
                reportViewer.ShowPrintButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasExportButton(Boolean bVal)
        {
            try
            {
                reportViewer.ShowExportButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasZoomButton(Boolean bVal)
        {
            try
            {
                reportViewer.ShowZoomButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasCloseButton(Boolean bVal)
        {
            try
            {
                reportViewer.ShowCloseButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasSearchButton(Boolean bVal)
        {
            try
            {
                reportViewer.ShowTextSearchButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasRefreshButton(Boolean bVal)
        {
            try
            {
                reportViewer.ShowRefreshButton = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        public Boolean SetHasTooltips(Boolean bVal)
        {
            try
            {
                reportViewer.EnableToolTips = bVal;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will set the returned file type when ExportToDisk is called
        public Boolean SetExportOptions(Int16 eExportType, String szFileName)
        {
            try
            {
                // The cast accepts any Int16 without a range check; the value is only used when
                // ExportToDisk runs.
                m_eExportType = (ExportFormatType)eExportType;
                m_szFileName = szFileName;
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //gets the parameter name at an index
        public String GetParameterName(Int16 ParameterN)
        {
            try
            {
                // ParameterN is a zero-based index into the main report's parameters; out of range
                // gives an empty string.
                return reportDocument.DataDefinition.ParameterFields[ParameterN].Name;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return "";
            }
        }

        //allows the caller to give parameter values to the report
        public Boolean SetParameterValue(String ParameterName, ParameterValueKind ValKind, String Val)
        {
            try
            {
                Boolean bRetVal = false;
                // The value is always passed as a string inside a discrete value, whatever the
                // parameter's kind.
                ParameterDiscreteValue newVal = new ParameterDiscreteValue();
                newVal.Value = Val;

                // An unknown parameter name ends in false through the catch block.
                ParameterFieldDefinition fieldDef = reportDocument.DataDefinition.ParameterFields[ParameterName];
                // The caller's kind has to equal the parameter's declared kind; on a mismatch the
                // message is kept in m_ErrString only, not passed to the engine, and false is
                // returned.
                if (fieldDef.ParameterValueKind == ValKind)
                {
                    // New values are appended to the current ones, so two calls for the same
                    // parameter leave two values: A then B gives A and B.
                    ParameterValues newValues = fieldDef.CurrentValues;
                    newValues.Add(newVal);
                    fieldDef.ApplyCurrentValues(newValues);
                    bRetVal = true;
                }
                else
                    m_ErrString = "Crystal .NET Engine Error: Mismatched parameter types";

                return bRetVal;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //stupidin.net you say? Yeah, there are no options for this BUT if no parameter is set AND no default is available, THIS IS FOR YOU
        public Boolean SupressParamPrompt()
        {
            try
            {
                ParameterValues currentValues;
                ParameterValues newValues;
                // Fills each parameter that has no current value, is not linked and lacks bit
                // value 2 in its usage flags; the first default value is used when one exists,
                // otherwise a placeholder by type is made.
                foreach (ParameterFieldDefinition fieldDef in reportDocument.DataDefinition.ParameterFields)
                {
                    //shouldn't need to check ppsimsensitive, but I have
	                UInt32 usage = (UInt32)fieldDef.ParameterFieldUsage2;
	                UInt32 ppsimsensitive = 2;
	                Boolean bIsppsimsensitive = ((usage & ppsimsensitive) == ppsimsensitive); //bitwise

                    if (!fieldDef.HasCurrentValue && !bIsppsimsensitive && !fieldDef.IsLinked())
                    {
                        currentValues = fieldDef.CurrentValues;
                        newValues = fieldDef.DefaultValues;

                        // Only the first default value is taken, even when several are defined.
                        if (newValues.Count > 0)
                        {
                            currentValues.Add(newValues[0]);
                            fieldDef.ApplyCurrentValues(currentValues);
                        }
                        else
                        {
                            // Placeholders: true for booleans, 0.00 for currency, 0 for numbers,
                            // the literal <param> for strings, and the current date, date-time or
                            // time in the current culture's format; range parameters get the same
                            // start and end.
                            if (fieldDef.DiscreteOrRangeKind == CrystalDecisions.Shared.DiscreteOrRangeKind.RangeValue)
                            {
                                ParameterRangeValue rangeValue = new ParameterRangeValue();
                                switch (fieldDef.ParameterValueKind)
                                {
                                    case ParameterValueKind.BooleanParameter:
                                        rangeValue.StartValue = "true";
                                        rangeValue.EndValue = "true";
                                        break;
                                    case ParameterValueKind.CurrencyParameter:
                                        rangeValue.StartValue = "0.00";
                                        rangeValue.EndValue = "0.00";
                                        break;
                                    case ParameterValueKind.DateParameter:
                                        rangeValue.StartValue = DateTime.Now.ToShortDateString();
                                        rangeValue.EndValue = DateTime.Now.ToShortDateString();
                                        break;
                                    case ParameterValueKind.DateTimeParameter:
                                        rangeValue.StartValue = DateTime.Now.ToString();
                                        rangeValue.EndValue = DateTime.Now.ToString();
                                        break;
                                    case ParameterValueKind.NumberParameter:
                                        rangeValue.StartValue = "0";
                                        rangeValue.EndValue = "0";
                                        break;
                                    case ParameterValueKind.StringParameter:
                                        rangeValue.StartValue = "<param>";
                                        rangeValue.EndValue = "<param>";
                                        break;
                                    case ParameterValueKind.TimeParameter:
                                        rangeValue.StartValue = DateTime.Now.ToShortTimeString();
                                        rangeValue.EndValue = DateTime.Now.ToShortTimeString();
                                        break;
                                    // Other kinds leave the value unset, but it is still added and
                                    // applied below.
                                    default:
                                        break;
                                }
                                currentValues.Add(rangeValue);
                                fieldDef.ApplyCurrentValues(currentValues);
                            }
                            else
                            {
                                ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();
                                switch (fieldDef.ParameterValueKind)
                                {
                                    case ParameterValueKind.BooleanParameter:
                                        discreteValue.Value = "true";
                                        break;
                                    case ParameterValueKind.CurrencyParameter:
                                        discreteValue.Value = "0.00";
                                        break;
                                    case ParameterValueKind.DateParameter:
                                        discreteValue.Value = DateTime.Now.ToShortDateString();
                                        break;
                                    case ParameterValueKind.DateTimeParameter:
                                        discreteValue.Value = DateTime.Now.ToString();
                                        break;
                                    case ParameterValueKind.NumberParameter:
                                        discreteValue.Value = "0";
                                        break;
                                    case ParameterValueKind.StringParameter:
                                        discreteValue.Value = "<param>";
                                        break;
                                    case ParameterValueKind.TimeParameter:
                                        discreteValue.Value = DateTime.Now.ToShortTimeString();
                                        break;
                                    default:
                                        break;
                                }
                                currentValues.Add(discreteValue);
                                fieldDef.ApplyCurrentValues(currentValues);
                            }
                        }
                    }
                }
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will let the caller know if there are any parameters in the report that need values (WSIExportReportToDisk)
        public Boolean HasMissingParameters()
        {
            try
            {
                Boolean bMissingParam = false;
                // Uses the same test as SupressParamPrompt and stops at the first parameter that
                // still lacks a value, so the two agree on which parameters count as missing.
                foreach (ParameterFieldDefinition fieldDef in reportDocument.DataDefinition.ParameterFields)
                {
                    //shouldn't need to check ppsimsensitive, but I have
	                UInt32 usage = (UInt32)fieldDef.ParameterFieldUsage2;
	                UInt32 ppsimsensitive = 2;
	                Boolean bIsppsimsensitive = ((usage & ppsimsensitive) == ppsimsensitive); //bitwise

                    if (!fieldDef.HasCurrentValue && !bIsppsimsensitive && !fieldDef.IsLinked())
                    {
                        bMissingParam = true;
                        break;
                    }
                }

                return bMissingParam;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will print our report
        public Boolean PrintReport(Int32 iCopies)
        {
            try
            {
                Boolean bPrintError = false;
                // When values are missing, ShowFirstPage makes the viewer format the report; a
                // current page of -1 afterwards is treated as a cancelled request and nothing is
                // printed.
                if (this.HasMissingParameters())
                {
                    //check current page number for -1, might be structured report
                    reportViewer.ShowFirstPage();
                    if (reportViewer.GetCurrentPageNumber() == -1)
                        bPrintError = true;
                    // Hide is called after the check whether or not it passed.
                    reportViewer.Hide();
                }

                if (bPrintError)
                {
                    // This cancel message stays in m_ErrString and is not passed to the engine.
                    m_ErrString = "Crystal .NET Engine Error: Request cancelled by the user";
                    return false;
                }

                if (m_bHasprinterSettings)
                {
                    // A clone is printed so the stored dialog settings keep their own copy count
                    // for later prints.
                    PrinterSettings jobSettings = (PrinterSettings)m_printerSettings.Clone();
                    // The requested count only replaces a dialog count of 1. Example: dialog 3
                    // with iCopies 2 prints 3 copies; dialog 1 with iCopies 4 prints 4.
                    if (jobSettings.Copies == 1 && iCopies > 1)
                        jobSettings.Copies = (short)iCopies;

                    reportDocument.PrintToPrinter(jobSettings, jobSettings.DefaultPageSettings, false);
                }
                else
                {
                    // New settings start on the system default printer; the stored name replaces
                    // it only when not empty.
                    PrinterSettings newPrinterSettings = new PrinterSettings();

                    //set the printer name if we can (case 749)
                    if (m_sPrinterName.Length > 0)
                        newPrinterSettings.PrinterName = m_sPrinterName;

                    newPrinterSettings.Copies = (short)iCopies;
                    // In this path the copy count always comes from iCopies and the copies are
                    // collated.
                    newPrinterSettings.Collate = true;

                    PageSettings newPageSettings = new PageSettings();
                    newPageSettings.Landscape = (reportDocument.PrintOptions.PaperOrientation ==
                        PaperOrientation.Landscape);

                    // Crystal margins are in twips (1440 per inch) and System.Drawing margins in
                    // hundredths of an inch, so each is multiplied by 100 and divided by 1440 with
                    // integer truncation. Example: 720 twips gives 50, and 1000 twips gives 100000
                    // / 1440 = 69.
                    newPageSettings.Margins = new Margins(
                        (Int32)reportDocument.PrintOptions.PageMargins.leftMargin * 100 / 1440,
                        (Int32)reportDocument.PrintOptions.PageMargins.rightMargin * 100 / 1440,
                        (Int32)reportDocument.PrintOptions.PageMargins.topMargin * 100 / 1440,
                        (Int32)reportDocument.PrintOptions.PageMargins.bottomMargin * 100 / 1440);

                    // The printer's paper sizes are matched by raw kind against Crystal's paper
                    // size value; the last match wins, and with no match the page keeps its
                    // default size. The paper source loop below works the same way.
                    foreach (System.Drawing.Printing.PaperSize pS in newPrinterSettings.PaperSizes)
                    {
                        if (pS.RawKind == (int)reportDocument.PrintOptions.PaperSize)
                            newPageSettings.PaperSize = pS;
                    }

                    foreach (System.Drawing.Printing.PaperSource pS in newPrinterSettings.PaperSources)
                    {
                        if (pS.RawKind == (int)reportDocument.PrintOptions.PaperSource)
                            newPageSettings.PaperSource = pS;
                    }

                    reportDocument.PrintToPrinter(newPrinterSettings, newPageSettings, false);
                }

                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will view our report - works
        public Int16 ViewReport()
        {
            // Returns 1 when the report is shown, 2 when the first page reports -1 (treated as
            // cancelled) and 0 on an exception.
            try
            {
                reportViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // This overrides whatever SetHasGroupTree set, so the group tree button is shown
                // whenever ViewReport runs.
                reportViewer.ShowGroupTreeButton = true;

                //check current page number for -1, might be structured report
                this.reportViewer.ShowFirstPage();
                if (reportViewer.GetCurrentPageNumber() == -1)
                {
                    m_ErrString = "Crystal .NET Engine Error: Request cancelled by the user";
                    return 2;
                }
                this.reportViewer.Show();
                // The page count is computed only when a start page was requested.
                if (this.PageNumber > 0)
                {
                    // ReportPageRequestContext is required for C# runtime (otherwise only first page is rendered)
                    this.PageCount = this.reportDocument.FormatEngine.GetLastPageNumber(new ReportPageRequestContext());
                    // The viewer moves to the last page before jumping to PageNumber; a PageNumber
                    // beyond the last page is passed to ShowNthPage unchanged.
                    this.reportViewer.ShowLastPage();
                    this.reportViewer.ShowNthPage(this.PageNumber);
                }

                return 1;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }

        /// <summary>
        /// Returns the count from the last ViewReport that had PageNumber above zero, or 0 if none
        /// did.
        /// </summary>
        public Int32 GetPageCount()
        {
            return this.PageCount;
        }
        
        //this will export our report to disk
        public Boolean ExportToDisk()
        {
            // Same missing-parameter check and cancel handling as PrintReport, then writes with
            // the format and file from SetExportOptions; without a prior SetExportOptions the type
            // is NoFormat and the file name empty.
            try
            {
                Boolean bDiskError = false;

                if (this.HasMissingParameters())
                {
                    //check current page number for -1, might be structured report
                    reportViewer.ShowFirstPage();
                    if (reportViewer.GetCurrentPageNumber() == -1)
                        bDiskError = true;
                    reportViewer.Hide();
                }

                if (bDiskError)
                {
                    m_ErrString = "Crystal .NET Engine Error: Request cancelled by the user";
                    return false;
                }

                this.reportDocument.ExportToDisk(m_eExportType, m_szFileName);

                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will tell the caller if a table is being used (limit pre print, might be useful elsewhere)
        public Boolean IsTableInUse(String szTable)
        {
            // Prefix match on Location ignoring case, main report first, then each subreport.
            // Example: ORD matches a location ORDERS. An empty name matches the first table found,
            // and a report with no tables gives false.
            try
            {
                foreach (Table table in reportDocument.Database.Tables)
                {
                    //compare against the start of the location
                    if (table.Location.ToUpper().StartsWith(szTable.ToUpper()))
                    {
                        return true;
                    }
                }
                foreach (ReportDocument subreport in reportDocument.Subreports)
                {
                    foreach (Table table in subreport.Database.Tables)
                    {
                        //compare against the start of the location
                        if (table.Location.ToUpper().StartsWith(szTable.ToUpper()))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //the return value indicates whether the string was found
        public Boolean IsInFormula(String szSearchString)
        {
            // Searches, ignoring case, the main report's record selection formula, formula fields,
            // SQL expressions and command texts, then the same four for each subreport, returning
            // at the first hit.
            try
            {
                // An empty search string counts as found without looking at the report.
                if (szSearchString.Length == 0)
                    return true;

                //search record selection formula
                if (reportDocument.DataDefinition.RecordSelectionFormula.ToLower().Contains(szSearchString.ToLower()))
                    return true;

                //search all formulas for szSearchString
                foreach (FormulaFieldDefinition FF in reportDocument.DataDefinition.FormulaFields)
                {
                    if (FF.Text.ToLower().Contains(szSearchString.ToLower()))
                    {
                        return true;
                    }
                }

                //search all sql expressions for szSearchString
                foreach (SQLExpressionFieldDefinition SQLF in reportDocument.DataDefinition.SQLExpressionFields)
                {
                    if (SQLF.Text.ToLower().Contains(szSearchString.ToLower()))
                    {
                        return true;
                    }
                }

                //loop through all commands for szSearchString
                foreach (CrystalDecisions.ReportAppServer.DataDefModel.Table table in reportDocument.ReportClientDocument.DatabaseController.Database.Tables)
                {
                    if (table is CrystalDecisions.ReportAppServer.DataDefModel.CommandTable)
                    {
                        CrystalDecisions.ReportAppServer.DataDefModel.CommandTable ct = (CrystalDecisions.ReportAppServer.DataDefModel.CommandTable)table;
                        // Only command tables in the report client document are searched; ordinary
                        // tables carry no command text.
                        if (ct.CommandText.ToLower().Contains(szSearchString.ToLower()))
                            return true;
                    }
                }

                foreach (ReportDocument subreport in reportDocument.Subreports)
                {
                    //search subreport selection formula
                    if (subreport.DataDefinition.RecordSelectionFormula.ToLower().Contains(szSearchString.ToLower()))
                        return true;

                    //search all formulas for szSearchString
                    foreach (FormulaFieldDefinition FF in subreport.DataDefinition.FormulaFields)
                    {
                        if (FF.Text.ToLower().Contains(szSearchString.ToLower()))
                        {
                            return true;
                        }
                    }

                    //search all sql expressions for szSearchString
                    foreach (SQLExpressionFieldDefinition SQLF in subreport.DataDefinition.SQLExpressionFields)
                    {
                        if (SQLF.Text.ToLower().Contains(szSearchString.ToLower()))
                        {
                            return true;
                        }
                    }

                    //loop through all commands for szSearchString
                    foreach (CrystalDecisions.ReportAppServer.DataDefModel.Table table in subreport.ReportClientDocument.DatabaseController.Database.Tables)
                    {
                        if (table is CrystalDecisions.ReportAppServer.DataDefModel.CommandTable)
                        {
                            CrystalDecisions.ReportAppServer.DataDefModel.CommandTable ct = (CrystalDecisions.ReportAppServer.DataDefModel.CommandTable)table;
                            if (ct.CommandText.ToLower().Contains(szSearchString.ToLower()))
                                return true;
                        }
                    }
                }

                return false;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //the return value indicates whether the string was found
        public Boolean NthFormulaContains(Int16 SubReportNumber, Int16 FormulaNumber, String szSearchString,
                                    out String FormulaName, out String FormulaText)
        {
            // SubReportNumber -1 means the main report and FormulaNumber -1 its record selection
            // formula; other values are zero-based indexes. An empty search returns the item
            // whatever its text; otherwise the text has to be non-empty and contain the search,
            // ignoring case. Indexes out of range end in false with empty outputs.
            try
            {
                FormulaName = "";
                FormulaText = "";

                if (SubReportNumber == -1)
                {
                    if (FormulaNumber == -1)
                    {
                        if (szSearchString.Length == 0 || (reportDocument.DataDefinition.RecordSelectionFormula != null
                            && reportDocument.DataDefinition.RecordSelectionFormula.Length > 0
                            && reportDocument.DataDefinition.RecordSelectionFormula.ToLower().Contains(szSearchString.ToLower())))
                        {
                            // The selection formula has no field name, so this fixed label is
                            // returned for it.
                            FormulaName = "Record Selection Formula";
                            FormulaText = reportDocument.DataDefinition.RecordSelectionFormula;
                            return true;
                        }
                    }
                    else
                    {
                        if (szSearchString.Length == 0 || (reportDocument.DataDefinition.FormulaFields[FormulaNumber].Text != null
                            && reportDocument.DataDefinition.FormulaFields[FormulaNumber].Text.Length > 0
                            && reportDocument.DataDefinition.FormulaFields[FormulaNumber].Text.ToLower().Contains(szSearchString.ToLower())))
                        {
                            FormulaName = reportDocument.DataDefinition.FormulaFields[FormulaNumber].Name;
                            FormulaText = reportDocument.DataDefinition.FormulaFields[FormulaNumber].Text;
                            return true;
                        }
                    }
                }
                else
                {
                    if (FormulaNumber == -1)
                    {
                        if (szSearchString.Length == 0 || (reportDocument.Subreports[SubReportNumber].DataDefinition.RecordSelectionFormula != null
                            && reportDocument.Subreports[SubReportNumber].DataDefinition.RecordSelectionFormula.Length > 0
                            && reportDocument.Subreports[SubReportNumber].DataDefinition.RecordSelectionFormula.ToLower().Contains(szSearchString.ToLower())))
                        {
                            FormulaName = "Record Selection Formula";
                            FormulaText = reportDocument.Subreports[SubReportNumber].DataDefinition.RecordSelectionFormula;
                            return true;
                        }
                    }
                    else
                    {
                        if (szSearchString.Length == 0 || (reportDocument.Subreports[SubReportNumber].DataDefinition.FormulaFields[FormulaNumber].Text != null
                            && reportDocument.Subreports[SubReportNumber].DataDefinition.FormulaFields[FormulaNumber].Text.Length > 0
                            && reportDocument.Subreports[SubReportNumber].DataDefinition.FormulaFields[FormulaNumber].Text.ToLower().Contains(szSearchString.ToLower())))
                        {
                            FormulaName = reportDocument.Subreports[SubReportNumber].DataDefinition.FormulaFields[FormulaNumber].Name;
                            FormulaText = reportDocument.Subreports[SubReportNumber].DataDefinition.FormulaFields[FormulaNumber].Text;
                            return true;
                        }
                    }
                }

                return false;
            }
            catch (System.Exception e)
            {
                FormulaName = "";
                FormulaText = "";

                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will return the number of subreprots in the report
        public Int16 GetNSubReports()
        {
            try
            {
                return (Int16)reportDocument.Subreports.Count;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }

        //return the subreport name
        public Boolean GetSubReportName(Int16 SubReportNumber, out String ReportName)
        {
            try
            {
                // Zero-based index; out of range gives false and an empty name.
                ReportName = reportDocument.Subreports[SubReportNumber].Name;
                return true;
            }
            catch (System.Exception e)
            {
                ReportName = "";
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //return the number of formulas in the report or a subreport
        public Int16 GetNFormulas(Int16 SubReportNumber)
        {
            try
            {
                // -1 counts the main report's formulas; any other value indexes Subreports.
                if (SubReportNumber == -1)
                    return (Int16)reportDocument.DataDefinition.FormulaFields.Count;
                else
                    return (Int16)reportDocument.Subreports[SubReportNumber].DataDefinition.FormulaFields.Count;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }
		
        //return the number of sql expressions in the report or a subreport
        public Int16 GetNSQLExpressions(Int16 SubReportNumber)
        {
            try
            {
                if (SubReportNumber == -1)
                    return (Int16)reportDocument.DataDefinition.SQLExpressionFields.Count;
                else
                    return (Int16)reportDocument.Subreports[SubReportNumber].DataDefinition.SQLExpressionFields.Count;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }

        //the return value indicates whether the string was found
        public Boolean NthSQLExpressionContains(Int16 SubReportNumber, Int16 SQLExpressionNumber, String szSearchString,
                                    out String SQLExpressionName, out String SQLExpressionText)
        {
            try
            {
                SQLExpressionName = "";
                SQLExpressionText = "";

                // Same scheme as NthFormulaContains, except that there is no -1 entry here:
                // SQLExpressionNumber is always a zero-based index.
                if (SubReportNumber == -1)
                {
                    if (szSearchString.Length == 0 || (reportDocument.DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text != null
                        && reportDocument.DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text.Length > 0
                        && reportDocument.DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text.ToLower().Contains(szSearchString.ToLower())))
                    {
                        SQLExpressionName = reportDocument.DataDefinition.SQLExpressionFields[SQLExpressionNumber].Name;
                        SQLExpressionText = reportDocument.DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text;
                        return true;
                    }
                }
                else
                {
                    if (szSearchString.Length == 0 || (reportDocument.Subreports[SubReportNumber].DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text != null
                        && reportDocument.Subreports[SubReportNumber].DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text.Length > 0
                        && reportDocument.Subreports[SubReportNumber].DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text.ToLower().Contains(szSearchString.ToLower())))
                    {
                        SQLExpressionName = reportDocument.Subreports[SubReportNumber].DataDefinition.SQLExpressionFields[SQLExpressionNumber].Name;
                        SQLExpressionText = reportDocument.Subreports[SubReportNumber].DataDefinition.SQLExpressionFields[SQLExpressionNumber].Text;
                        return true;
                    }
                }

                return false;
            }
            catch (System.Exception e)
            {
                SQLExpressionName = "";
                SQLExpressionText = "";

                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //get number of commands in report
        public Int16 GetNCommands(Int16 SubReportNumber)
        {
            try
            {
                Int16 commandCount = 0;
                ReportDocument tmpReport;
                if (SubReportNumber == -1)
                    tmpReport = reportDocument;
                else
                    tmpReport = reportDocument.Subreports[SubReportNumber];

                // Command tables are counted from the report client document, the same list
                // NthCommandContains numbers.
                foreach (CrystalDecisions.ReportAppServer.DataDefModel.Table table in tmpReport.ReportClientDocument.DatabaseController.Database.Tables)
                {
                    if (table is CrystalDecisions.ReportAppServer.DataDefModel.CommandTable)
                    {
                        commandCount++;
                    }
                }

                return commandCount;

            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return 0;
            }
        }

        //the return value indicates whether the string was found
        public Boolean NthCommandContains(Int16 SubReportNumber, Int16 CommandNumber, String szSearchString,
                                    out String CommandName, out String CommandText)
        {
            try
            {
                CommandName = "";
                CommandText = "";
                Int16 commandCount = 0;
                ReportDocument tmpReport;

                if (SubReportNumber == -1)
                    tmpReport = reportDocument;
                else
                    tmpReport = reportDocument.Subreports[SubReportNumber];

                foreach (CrystalDecisions.ReportAppServer.DataDefModel.Table table in tmpReport.ReportClientDocument.DatabaseController.Database.Tables)
                {
                    if (table is CrystalDecisions.ReportAppServer.DataDefModel.CommandTable)
                    {
                        commandCount++;
                        // CommandNumber is zero-based over command tables only. Example: with
                        // tables T, CMD1, T, CMD2 and CommandNumber 1, the second command, CMD2,
                        // is checked.
                        if (commandCount == CommandNumber + 1)
                        {
                            CrystalDecisions.ReportAppServer.DataDefModel.CommandTable ct = (CrystalDecisions.ReportAppServer.DataDefModel.CommandTable)table;
                            if (szSearchString.Length == 0 || (ct.CommandText != null && ct.CommandText.Length > 0
                                && ct.CommandText.ToLower().Contains(szSearchString.ToLower())))
                            {
                                // Commands carry no name of their own here, so every hit is
                                // labelled Command.
                                CommandName = "Command";
                                CommandText = ct.CommandText;
                                return true;
                            }
                            // Once the requested command is reached the loop stops, whether or not
                            // its text matched.
                            break;
                        }
                    }
                }

                return false;
            }
            catch (System.Exception e)
            {
                CommandName = "";
                CommandText = "";

                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will set the text of a formula or the selection formula, by index
        public Boolean SetFormula(Int16 SubReportNumber, Int16 FormulaNumber,
                                    String FormulaText)
        {
            try
            {
                // -1 in either index selects the main report or the record selection formula, the
                // same numbering NthFormulaContains uses, so a found item can be written back with
                // the same indexes.
                if (SubReportNumber == -1)
                {
                    if (FormulaNumber == -1)
                        reportDocument.DataDefinition.RecordSelectionFormula = FormulaText;
                    else
                        reportDocument.DataDefinition.FormulaFields[FormulaNumber].Text = FormulaText;
                }
                else
                {
                    if (FormulaNumber == -1)
                        reportDocument.Subreports[SubReportNumber].DataDefinition.RecordSelectionFormula = FormulaText;
                    else
                        reportDocument.Subreports[SubReportNumber].DataDefinition.FormulaFields[FormulaNumber].Text = FormulaText;
                }
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will save our modified report to disk
        public Boolean SaveReport()
        {
            try
            {
                // Overwrites the file the report was loaded from.
                reportDocument.SaveAs(reportDocument.FileName);
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //this will save our modified report to disk without saved data
        public Boolean ClearSaveData()
        {
            try
            {
                reportDocument.SaveAs(reportDocument.FileName, false);
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //verify database
        public Boolean VerifyDatabase()
        {
            try
            {
                // Missing parameters are filled first so VerifyDatabase has values for them; the
                // bool result of that call is not checked.
                this.SupressParamPrompt();
                this.reportDocument.VerifyDatabase();
                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        // readme
        public Boolean CreateReadMe()
        {
            // Moves the report's summary comments into a formula named _ReadMe with every line
            // turned into a formula comment, then clears the summary comments. A new formula is
            // created when none exists; otherwise the comments are appended to its text on a new
            // line.
            try
            {
                FormulaFieldDefinition rmForm = null;

                try
                {
                    // The lookup throws when no formula has that name; the empty catch turns that
                    // into null, which selects the create branch.
                    rmForm = (FormulaFieldDefinition)reportDocument.DataDefinition.FormulaFields["_ReadMe"];
                }
                catch (System.Exception)
                {}

                // The new field is created through COM from a fixed class id and added through the
                // report client document's formula controller.
                if (rmForm == null)
                {
                    //Get a formula field object from the client document
                    CrystalDecisions.ReportAppServer.DataDefModel.FormulaField newFormulaField = (CrystalDecisions.ReportAppServer.DataDefModel.FormulaField)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("FC9DC5CC-B3E0-4D30-BBFC-C94FDD97AC56")));

                    //Set the Name property
                    newFormulaField.Name = "_ReadMe";

                    //Set the Text property
                    String fText = " ";
                    // With no comments the new formula's text is a single space.
                    if (reportDocument.SummaryInfo.ReportComments != null && reportDocument.SummaryInfo.ReportComments.Length > 0)
                    {
                        fText = this.CommentOutFormula(reportDocument.SummaryInfo.ReportComments);
                    }
                    newFormulaField.Text = fText;

                    // Comments are cleared only when Add returns a non-negative index, so a failed
                    // add leaves them in place.
                    if (reportDocument.ReportClientDocument.DataDefController.FormulaFieldController.Add(newFormulaField) >= 0)
                        reportDocument.SummaryInfo.ReportComments = "";
                }
                else
                {
                    String fText = rmForm.Text;
                    // Concatenation treats a null existing text as empty, so no text plus comment
                    // X gives a line break then X, which CommentOutFormula turns into // CRLF //X.
                    if (reportDocument.SummaryInfo.ReportComments != null && reportDocument.SummaryInfo.ReportComments.Length > 0)
                        fText = fText + "\r\n" + reportDocument.SummaryInfo.ReportComments;
                    // fText is null only when the formula had null text and there were no
                    // comments; then nothing changes.
                    if (fText != null)
                    {
                        String newText = this.CommentOutFormula(fText);
                        // The whole text passes through CommentOutFormula again; lines that
                        // already start with // after a line break are not given a second marker.
                        rmForm.Text = newText;
                        if (reportDocument.SummaryInfo.ReportComments != null && reportDocument.SummaryInfo.ReportComments.Length > 0)
                            reportDocument.SummaryInfo.ReportComments = "";
                    }
                }

                return true;
            }
            catch (System.Exception e)
            {
                m_ErrString = e.ToString();
                crNetEngine.SetErrString(m_ErrString);
                return false;
            }
        }

        //private helper functions
        private String CommentOutFormula(String sFormulaText)
        {
            // Prefixes the first line with // unless it already has it, drops carriage returns,
            // strips a leading // from later lines, then puts CRLF plus // before each later line.
            // Example: a CRLF b gives //a CRLF //b, and //a LF //b gives the same result, so
            // repeated passes do not stack markers.
            String sFormText = sFormulaText;

            if (!sFormText.StartsWith("//"))
                sFormText = "//" + sFormulaText;

            // Add // to the begining of each new carriage return
            String strRtn = sFormText.Replace("\r", "").Replace("\n//", "\n").Replace("\n", "\r\n//");

            return strRtn;
        }
        /// <summary>
        /// Builds USERID.PACKAGE.name with user and package upper-cased and the name unchanged; a
        /// null or empty package drops its segment. Example: appuser, pkg, Orders gives
        /// APPUSER.PKG.Orders.
        /// </summary>
        private String MakeTableNameWithIdentifier(String sUserID, String sPackageName, String sTableName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(sUserID.ToUpper());
            sb.Append(".");
            if (sPackageName != null && sPackageName.Length > 0)
            {
                sb.Append(sPackageName.ToUpper());
                sb.Append(".");
            }
            sb.Append(sTableName);
            return sb.ToString();
        }

    }
}
