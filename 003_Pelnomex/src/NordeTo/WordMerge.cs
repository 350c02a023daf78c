/*
 * Drives a Word instance through COM to fill a template: it opens a document, lists its <<...>>
 * tags, and replaces each tag with text, a table or a pasted image, then saves, shows or closes
 * it. Most public document operations first check IsOpen, so _docState gates access to _wordDoc.
 * Closing is a handshake. When Word tries to close an open document, the before-close handler
 * cancels the close and notifies the callback. The caller then either calls Close, which sets
 * CanClose so the next attempt goes through, or CancelClose, which returns the state to Open.
 * Merge errors are caught and dropped.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Threading.Tasks;


namespace NordeTo
{
    public partial class WordMerge
    {

        /// <summary>
        /// Word wildcard pattern: two literal '&lt;', then one or more characters other than '&lt;'
        /// or '&gt;', then two literal '&gt;'.
        /// </summary>
        private readonly string FINDTAGS = "[<][<][!<>]@[>][>]";
        private readonly string BOLD_INDICATOR = "BOLD>>";
        private Application _applicationWord;

        private Document _wordDoc;

        /// <summary>
        /// Passed by ref for every optional COM argument that is not supplied.
        /// </summary>
        object missing;

        private enum DocumentState{ Init, Open, WaitingForCaller, CanClose, Closed };
        private DocumentState _docState;
        private INetWordMergeCallback _callback;

        // destructor
        ~WordMerge() {
            // On finalization, Word is asked to quit; errors are ignored because the COM server
            // may already be gone.
            if(_applicationWord != null)
            {
                try
                {
                    _applicationWord.Quit();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Sets Cancel to decide whether a pending close goes ahead. From Open, the close is always
        /// cancelled and the caller is notified. Only CanClose or Closed let it through. Any other
        /// state blocks it.
        /// </summary>
        private void wordApp_DocumentBeforeClose(Document Doc, ref bool Cancel)
        {
            if (_docState == DocumentState.Open)
            {
                try
                {
                    // The state is set before the callback runs, so a Close or CancelClose made
                    // from inside the callback sees WaitingForCaller.
                    _docState = DocumentState.WaitingForCaller;
                    DoDocClose(Doc);
                }
                catch(Exception)
                {
                }
                Cancel = true;
            }
            else if (_docState == DocumentState.CanClose || _docState == DocumentState.Closed)
            {
                _docState = DocumentState.Closed;
                Cancel = false;
            }
            else
            {
                Cancel = true;
            }

        }
        //
        private void DoDocClose(Document Doc)
        {
            // The task returned below is already completed, so Wait returns as soon as the
            // callback has run.
            DoDocCloseAsync(Doc).Wait();
        }

        private System.Threading.Tasks.Task DoDocCloseAsync(Document Doc)
        {
            if (_callback != null)
                _callback.OnCloseDocument(Doc.FullName);

            return System.Threading.Tasks.Task.FromResult<int>(0);
        }

        public bool CheckOfficeRequirements() {
            double version = 0;
            const double requiredVer = 14.0; // 12=word 2007, 14=word 2010

            if (_applicationWord != null)
            {
                // The version string is parsed as a number, so "16.0" gives 16 and passes. If Word
                // is absent or the parse fails, version stays 0 and the check returns false.
                double.TryParse(_applicationWord.Version, out version);
            }

            return (version >= requiredVer);
        }

        public bool Open(String path) {
            if (_applicationWord == null)
                return false;

            object isVisible = false;
            object readOnly = true;
            object oPath = path;

            try
            {
                // Only the path is passed, so Word's defaults apply to every other open option.
                _wordDoc = _applicationWord.Documents.Open(ref oPath);
                _docState = DocumentState.Open;
            }
            catch (Exception) {
                return false;
            }
            return true;
        }

        public bool IsOpen() {
            return ((_docState == DocumentState.Open) || 
                    (_docState == DocumentState.WaitingForCaller) ||
                    (_docState == DocumentState.CanClose));
        }

        public bool IsSaved()
        {
            return _wordDoc.Saved;
        }

        public void SaveAs(String path) {
            if (!IsOpen())
                return;

            object oPath = path;
            object oFormat = WdSaveFormat.wdFormatDocumentDefault;
            _wordDoc.SaveAs(ref oPath, ref oFormat);
        }

        public void Save() {
            if (!IsOpen())
                return;

            _wordDoc.Save();
        }

        public string GetFilePath()
        {
            if (!IsOpen())
                return "";
            // Word's Document.Path is the containing folder, without the file name.
            return _wordDoc.Path;
        }

        public void Close() {
            if (!IsOpen())
                return;

            // CanClose must be set before Close so that the before-close handler lets this close
            // through instead of cancelling it.
            _docState = DocumentState.CanClose;
            _wordDoc.Close();
        }

        public void CancelClose()
        {
            // Only a close that is waiting on the caller can be cancelled. In any other state this
            // does nothing.
            if (_docState == DocumentState.WaitingForCaller)
                _docState = DocumentState.Open;
        }

        public void Quit()
        {
            _applicationWord.Quit();
        }

        public void Show(bool show) {
            if (!IsOpen())
                return;

            if (show && _applicationWord.Visible)
                _applicationWord.Visible = false; // this fixes the "Always On Top Bug" with Microsoft Word
            _applicationWord.Visible = show;
            if (show)
            {
                // Minimizing and then restoring brings the Word window to the front.
                if (_applicationWord.WindowState != WdWindowState.wdWindowStateMinimize)
                    _applicationWord.WindowState = WdWindowState.wdWindowStateMinimize;

                _applicationWord.WindowState = WdWindowState.wdWindowStateNormal;
                _applicationWord.Activate();

                _wordDoc.Activate();
            }
        }

        /// <summary>
        /// Returns the distinct tags in document order, or null when no document is open.
        /// </summary>
        public List<string> GetTags()
        {
            if (!IsOpen())
                return null;
            List<string> tags = new List<string>();

            Range foundRange;
            foundRange = _wordDoc.Range();
            foundRange.Find.ClearFormatting();
            foundRange.Find.MatchWildcards = true;
            foundRange.Find.Text = FINDTAGS;

            while (foundRange.Find.Execute())
            {
                // If the match holds another "<<" after its first two characters, only the text
                // from the last "<<" is kept. For example, "<<A<<B>>" yields "<<B>>".
                int start = foundRange.Text.IndexOf("<<", 2);
                if (start >= 0)
                {
                    string sub = foundRange.Text.Substring(start);
                    while (true)
                    {
                        start = foundRange.Text.IndexOf("<<", start + 2);
                        if (start >= 0)
                            sub = foundRange.Text.Substring(start);
                        else
                            break;
                    }
                    if (!tags.Contains(sub)) tags.Add(sub);    // take only the last tag in a tag group
                }
                else
                {
                    if (!tags.Contains(foundRange.Text)) tags.Add(foundRange.Text);
                }
            }

            return tags;
        }

        public void MergeField(String tag, String field) {
            if (!IsOpen())
                return;

            // Nothing is replaced for null, empty or whitespace values.
            if (string.IsNullOrWhiteSpace(field))
                return;

            try
            {
                // '^' starts a special code in Word's Find/Replace, so literal carets are doubled
                // first. Newlines then become ^l, a manual line break.
                string temp = field.Replace("^", "^^");
                temp = temp.Replace(Environment.NewLine, "^l"); // doesn't seem to match anything
                temp = temp.Replace("\n", "^l"); // for some reason this match and the ^l above don't

                // Word's Find/Replace accepts at most 255 characters of replacement text, so
                // shorter values use a single replace-all.
                if (temp.Length < 256)
                {
                    Find find = _applicationWord.Selection.Find;
                    find.ClearFormatting();
                    find.Text = tag;
                    find.Replacement.ClearFormatting();
                    find.Replacement.Text = temp;
                    object oReplaceArg = WdReplace.wdReplaceAll;
                    find.Execute(ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing,
                        ref missing, ref oReplaceArg,
                        ref missing, ref missing,
                        ref missing, ref missing);
                }
                else
                {
                    _applicationWord.Selection.Collapse();
                    Range tempRange = _wordDoc.Range();
                    tempRange.Find.ClearFormatting();
                    object findText = tag;
                    temp = temp.Replace("^l", Environment.NewLine); // for long strings, the way find works doesn't match "^l"
                    // Each match is overwritten directly. The search then restarts on a fresh
                    // range that begins after the inserted text, so that text is never searched
                    // again.
                    while (tempRange.Find.Execute(ref findText))
                    {
                        tempRange.Text = temp;
                        int start = tempRange.End;
                        tempRange = _wordDoc.Range();
                        tempRange.Find.ClearFormatting();
                        tempRange.Start = start; // continue finding <<LONG>>
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // table entries that start with BOLD_INDICATOR should be bolded
        public void MergeTable(String tag, List<string> header, List<List<string>> data, bool VerticalHeading) {
            if (!IsOpen())
                return;
            try
            {
                // With a header of 3 names and 2 data rows, rows = 3 and cols = 3. Without a
                // header, the column count comes from the first data row.
                int rows = data.Count + ((header.Count > 0) ? 1 : 0);
                int cols = (header.Count > 0) ? header.Count : ((data.Count > 0) ? data[0].Count : 0);

                if (rows == 0 || cols == 0)
                {
                    MergeField(tag, "");
                    return;
                }

                _applicationWord.Selection.Collapse(ref missing);
                Range foundRange = _wordDoc.Range(missing, missing);
                foundRange.Find.ClearFormatting();
                object findText = tag;

                // somewhat convoluted logic on finding tags because we're inserting a table,
                // not merging a field so the tag locations changes
                while (foundRange.Find.Execute(ref findText, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing))
                {
                    // Tables.Add puts the new table in place of the found tag range.
                    Table table = _wordDoc.Tables.Add(foundRange, rows, cols, ref missing, ref missing);
                    table.set_Style("Plain Table 2");
                    table.ApplyStyleFirstColumn = false;
                    table.ApplyStyleHeadingRows = true;
                    int start = 1;
                    if(header.Count > 0)
                    {
                        // -1 is Word's True, so the header row repeats on each page. Data rows are
                        // later set to 0 (False).
                        table.Rows[1].HeadingFormat = -1;
                        if(VerticalHeading)
                            table.Rows[1].Range.Orientation = WdTextOrientation.wdTextOrientationUpward;
                        for (int index = 0; index < header.Count; index++)
                        {
                            table.Cell(1, index+1).Range.Text = header[index];
                            table.Cell(1, index+1).Range.Bold = 1;
                            table.Cell(1, index+1).Range.Borders[WdBorderType.wdBorderTop].LineStyle = WdLineStyle.wdLineStyleNone;
                            table.Cell(1, index + 1).Range.Borders[WdBorderType.wdBorderBottom].LineWidth = WdLineWidth.wdLineWidth150pt;
                        }
                        // Word cells are 1-based. With a header, data row 0 goes to table row 2.
                        start++;
                    }
                    for (int row = 0; row < data.Count; row++)
                    {
                        for (int col = 0; col < data[row].Count; col++)
                        {
                            string str = data[row][col];

                            // A cell value such as "BOLD>>Total" is shown as "Total" in bold.
                            if (str.StartsWith(BOLD_INDICATOR))
                            {
                                table.Cell(row + start, col + 1).Range.Bold = 1;
                                str = str.Substring(BOLD_INDICATOR.Length);
                            }

                            table.Cell(row + start, col + 1).Range.Text = str;
                        }
                        table.Rows[row + start].HeadingFormat = 0;
                    }
                    // Searching resumes after the table's end, so text inside the table is not
                    // scanned.
                    int end = table.Range.End;
                    foundRange = _wordDoc.Range(missing, missing);
                    foundRange.Find.ClearFormatting();
                    foundRange.Start = end; // continue finding <<LONG>>
                }
            }
            catch (Exception)
            {
            }
        }

        public void MergeImage(String tag, List<byte> image)
        {
            if (!IsOpen())
                return;
            try
            {
                if (image.Count == 0)
                {
                    MergeField(tag, "");
                    return;
                }

                _applicationWord.Selection.Collapse();
                Range foundRange = _wordDoc.Range();
                foundRange.Find.ClearFormatting();
                object findText = tag;
                while (foundRange.Find.Execute(ref findText))
                {
                    // replace the tag with nothing (tag maybe <<IMAGE:200>>)
                    foundRange.Delete();

                    // The current clipboard content is saved, the image is pasted through the
                    // clipboard, and the old content is put back if there was any.
                    System.Drawing.Image img = ByteArrayToImage(image.ToArray());
                    System.Windows.Forms.IDataObject ido = System.Windows.Forms.Clipboard.GetDataObject();
                    System.Windows.Forms.Clipboard.SetDataObject(img);
                    foundRange.Paste();
                    if(ido != null)
                        System.Windows.Forms.Clipboard.SetDataObject(ido);

                    // Searching resumes after the pasted image.
                    int end = foundRange.End;
                    foundRange = _wordDoc.Range();
                    foundRange.Find.ClearFormatting();
                    foundRange.Start = end; // continue finding <<IMAGE>>
                }
            }
            catch (Exception)
            {
            }
        }

        private System.Drawing.Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is left open, as Image.FromStream expects its stream to stay open for
            // the life of the image.
            var ms = new System.IO.MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        }
    }
}
