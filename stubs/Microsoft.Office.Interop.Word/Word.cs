// Stand-in for Microsoft.Office.Interop.Word (Word automation over COM), which needs Word itself.
// Word is a whole program and is not rebuilt: this plain stand-in opens a .docx through
// DocumentFormat.OpenXml as plain text (paragraphs separated by '\r'), with tables and pictures
// as objects in that text, supports Find (with Word wildcards), replacing text, inserting tables
// and pasting a picture from the clipboard (under Mono, from this program's own clipboard store,
// as Mono's clipboard does not hand pictures back), and saves the result as a .docx of plain
// paragraphs, tables and pictures (the original formatting is not kept). It has no window. Only
// the members part 003 calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Imitates Word automation on plain in-memory text. The body and each table cell are a
    /// TextStore whose text holds one object character per embedded table or picture, and its
    /// Objects list keeps those items in the same order. Ranges, Find and Tables edit these stores
    /// directly and mark the document unsaved. Story walks the body and the cells in reading order
    /// for searching. The only formatting kept is a bold flag, an orientation and borders per
    /// store.
    /// </summary>
    public enum WdWindowState { wdWindowStateNormal = 0, wdWindowStateMaximize = 1, wdWindowStateMinimize = 2 }
    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatDocumentDefault = 16 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }
    public enum WdTextOrientation { wdTextOrientationHorizontal = 0, wdTextOrientationUpward = 2, wdTextOrientationDownward = 3 }
    public enum WdBorderType { wdBorderTop = -1, wdBorderLeft = -2, wdBorderBottom = -3, wdBorderRight = -4 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }
    public enum WdLineWidth { wdLineWidth025pt = 2, wdLineWidth050pt = 4, wdLineWidth075pt = 6, wdLineWidth100pt = 8, wdLineWidth150pt = 12 }

    public delegate void ApplicationEvents4_DocumentBeforeCloseEventHandler(Document Doc, ref bool Cancel);

    public class Application
    {
        public Application() { Documents = new Documents(this); Selection = new Selection(this); }

        /// <summary>The Word version whose members this stand-in follows.</summary>
        public string Version => "16.0";
        /// <summary>
        /// Visible and WindowState are only stored, as there is no window; in Word they show, hide
        /// or resize it.
        /// </summary>
        public bool Visible { get; set; }
        public WdWindowState WindowState { get; set; }
        public Documents Documents { get; }
        public Selection Selection { get; }
        internal Document ActiveDocument { get; set; }

        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

        public void Activate() { Visible = true; }

        /// <summary>Closes every open document (each may be cancelled by DocumentBeforeClose).</summary>
        public void Quit()
        {
            foreach (Document d in Documents.Open_.ToArray())
                d.Close();
        }

        internal bool BeforeClose(Document doc)
        {
            bool cancel = false;
            DocumentBeforeClose?.Invoke(doc, ref cancel);
            return cancel;
        }
    }

    public class Documents
    {
        private readonly Application app;
        internal readonly List<Document> Open_ = new List<Document>();
        internal Documents(Application app) { this.app = app; }

        public Document Open(ref object FileName)
        {
            Document doc = new Document(app, (string)FileName);
            Open_.Add(doc);
            app.ActiveDocument = doc;
            return doc;
        }
    }

    /// <summary>Text with embedded objects (tables, pictures), each held at an object character.</summary>
    internal class TextStore
    {
        public const char ObjectChar = '\uFFFC';
        public readonly StringBuilder Text = new StringBuilder();
        public readonly List<object> Objects = new List<object>();
        public bool Bold;
        public WdTextOrientation Orientation;
        public readonly Dictionary<WdBorderType, Border> Borders = new Dictionary<WdBorderType, Border>();

        private int ObjectIndex(int position)
        {
            int n = 0;
            for (int i = 0; i < position; i++) if (Text[i] == ObjectChar) n++;
            return n;
        }

        /// <summary>Replaces [start, end) with text, dropping the objects in it.</summary>
        public void Replace(int start, int end, string value)
        {
            int first = ObjectIndex(start), removed = ObjectIndex(end) - first;
            Objects.RemoveRange(first, removed);
            Text.Remove(start, end - start).Insert(start, value.Replace(ObjectChar, ' '));
        }

        public void InsertObject(int position, object item)
        {
            Objects.Insert(ObjectIndex(position), item);
            Text.Insert(position, ObjectChar);
        }
    }

    public class Border
    {
        public WdLineStyle LineStyle { get; set; } = WdLineStyle.wdLineStyleSingle;
        public WdLineWidth LineWidth { get; set; } = WdLineWidth.wdLineWidth050pt;
    }

    public class Borders
    {
        private readonly IEnumerable<TextStore> stores;
        internal Borders(IEnumerable<TextStore> stores) { this.stores = stores; }

        public Border this[WdBorderType type]
        {
            get
            {
                // Only the first store, which for a row is its first cell, keeps the border,
                // whereas Word applies a border set on a row's range across the whole row.
                TextStore store = stores.First();
                if (!store.Borders.TryGetValue(type, out Border border))
                    store.Borders[type] = border = new Border();
                return border;
            }
        }
    }

    public class Range
    {
        internal readonly Document Document;
        internal TextStore Store;
        private readonly List<TextStore> extra;
        private int start, end;

        internal Range(Document document, TextStore store, int start, int end, List<TextStore> extra = null)
        {
            Document = document;
            Store = store;
            this.start = start;
            this.end = end;
            this.extra = extra;
            Find = new Find(this);
        }

        private IEnumerable<TextStore> Stores => extra ?? new List<TextStore> { Store };

        public Find Find { get; }

        public int Start
        {
            get { return start; }
            set { start = Math.Max(0, Math.Min(value, Store.Text.Length)); if (end < start) end = start; }
        }

        public int End => end;

        internal void Set(TextStore store, int s, int e) { Store = store; start = s; end = e; }

        public string Text
        {
            get { return Store.Text.ToString(start, end - start); }
            set
            {
                Store.Replace(start, end, value ?? "");
                end = start + (value ?? "").Length;
                Document.Saved = false;
            }
        }

        public int Bold
        {
            // Reads 1 for bold and 0 otherwise, where Word gives -1 (True), 0, or wdUndefined for
            // mixed text.
            get { return Store.Bold ? 1 : 0; }
            set { foreach (TextStore s in Stores) s.Bold = value != 0; Document.Saved = false; }
        }

        public WdTextOrientation Orientation
        {
            get { return Store.Orientation; }
            set { foreach (TextStore s in Stores) s.Orientation = value; Document.Saved = false; }
        }

        public Borders Borders => new Borders(Stores);

        public void Delete() { Text = ""; }

        /// <summary>Puts the clipboard's picture in place of the range.</summary>
        public void Paste()
        {
            // Only a picture is pasted, and with none found this throws, while Word's Paste puts
            // in whatever the clipboard holds, text included.
            Image image = System.Windows.Forms.Clipboard.GetImage() ?? MonoClipboardImage();
            if (image == null)
                throw new InvalidOperationException("The clipboard holds no picture.");
            Text = "";
            Store.InsertObject(start, new Bitmap(image));
            end = start + 1;
        }

        /// <summary>
        /// The picture this program put on the clipboard, which Mono's X11 clipboard keeps
        /// (XplatUIX11.Clipboard.image_source) but does not hand back; null elsewhere.
        /// </summary>
        private static Image MonoClipboardImage()
        {
            const BindingFlags all = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object data = typeof(System.Windows.Forms.Control).Assembly.GetType("System.Windows.Forms.XplatUIX11")?.GetField("Clipboard", all)?.GetValue(null);
            return data?.GetType().GetField("image_source", all)?.GetValue(data) as Image;
        }
    }

    public class Replacement
    {
        public string Text { get; set; }
        /// <summary>
        /// Does nothing here, since no replacement formatting is kept; Word clears the formatting
        /// set for the replacement text.
        /// </summary>
        public void ClearFormatting() { }
    }

    public class Find
    {
        private readonly Range range;
        private readonly Application app;
        private bool found;

        internal Find(Range range) { this.range = range; }
        internal Find(Application app) { this.app = app; }

        public string Text { get; set; }
        public bool MatchWildcards { get; set; }
        public Replacement Replacement { get; } = new Replacement();

        public void ClearFormatting() { }

        /// <summary>Word's wildcard syntax as a regular expression: [] sets ([!] negated), * any
        /// text (after a set or group: the set repeated), ? one character, @ and + one or more,
        /// &lt; &gt; word start and end, \ escape.</summary>
        private Regex Pattern(string text)
        {
            if (!MatchWildcards)
                return new Regex(Regex.Escape(WordText(text)));
            StringBuilder p = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '[')
                {
                    int close = text.IndexOf(']', i + 2);
                    string set = text.Substring(i + 1, close - i - 1);
                    if (set.StartsWith("!")) set = "^" + set.Substring(1);
                    p.Append('[').Append(set.Replace("\\", "\\\\")).Append(']');
                    i = close;
                }
                else if (c == '\\' && i + 1 < text.Length) p.Append(Regex.Escape(text[++i].ToString()));
                else if (c == '*') p.Append(i > 0 && (text[i - 1] == ']' || text[i - 1] == ')') ? "*" : ".*?");
                else if (c == '?') p.Append('.');
                else if (c == '@' || c == '+') p.Append('+');
                else if (c == '<' || c == '>') p.Append("\\b");
                else if (c == '{' || c == '}' || c == '(' || c == ')' || c == ',' || char.IsDigit(c) && p.Length > 0 && p[p.Length - 1] == '{') p.Append(c);
                else p.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(p.ToString());
        }

        /// <summary>Word's special characters in search and replacement text: ^^ caret, ^l line break, ^p paragraph.</summary>
        private static string WordText(string text)
        {
            return text.Replace("^^", "\u0001").Replace("^l", "\v").Replace("^p", "\r").Replace("\u0001", "^");
        }

        /// <summary>
        /// Finds the text in the range, table cells included; on a match the range becomes the
        /// match, and the next Execute goes on from its end to the end of the document.
        /// </summary>
        public bool Execute()
        {
            return Execute(Text);
        }

        public bool Execute(ref object FindText)
        {
            return Execute(FindText as string ?? Text);
        }

        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            // Only FindText, ReplaceWith and Replace are read; MatchCase, MatchWholeWord,
            // MatchWildcards, Forward, Wrap and the rest are ignored, whereas Word honours them,
            // and wildcards come from the MatchWildcards property alone.
            string text = FindText as string ?? Text;
            // wdReplaceOne is treated as a plain find that changes nothing, where Word would
            // replace the first match.
            if (Replace is WdReplace mode && mode == WdReplace.wdReplaceAll)
                return ReplaceAll(text, ReplaceWith as string ?? Replacement.Text);
            return Execute(text);
        }

        private bool Execute(string text)
        {
            // The selection's find only reports whether the text occurs and does not move
            // anything, unlike Word, which selects the match.
            if (range == null)
                return ReplaceAll(text, null);
            var story = range.Document.Story().ToList();
            int from = found ? range.End : range.Start, to = found ? int.MaxValue : range.End;
            int first = story.FindIndex(p => p.Store == range.Store && from <= p.End);
            int last = found ? story.Count - 1 : story.FindIndex(p => p.Store == range.Store && to <= p.End);
            Regex pattern = Pattern(text);
            for (int i = first; i <= last; i++)
            {
                Match m = pattern.Match(story[i].Store.Text.ToString(0, i == last ? Math.Min(story[i].End, to) : story[i].End), i == first ? from : story[i].Start);
                if (m.Success)
                {
                    range.Set(story[i].Store, m.Index, m.Index + m.Length);
                    return found = true;
                }
            }
            return found = false;
        }

        /// <summary>Replaces every match in the active document (the selection's find), table cells included.</summary>
        private bool ReplaceAll(string text, string replacement)
        {
            Document doc = app?.ActiveDocument ?? range.Document;
            Regex pattern = Pattern(text);
            string with = WordText(replacement ?? "");
            bool found = false;
            foreach (TextStore store in doc.Story().Select(p => p.Store).Distinct().ToList())
                for (Match m = pattern.Match(store.Text.ToString()); m.Success; m = pattern.Match(store.Text.ToString(), m.Index + with.Length))
                {
                    if (replacement == null)
                        return true;
                    store.Replace(m.Index, m.Index + m.Length, with);
                    found = true;
                }
            if (found) doc.Saved = false;
            return found;
        }
    }

    public class Selection
    {
        internal Selection(Application app) { Find = new Find(app); }
        public Find Find { get; }
        /// <summary>
        /// Both overloads do nothing, where Word collapses the selection to its start or end.
        /// </summary>
        public void Collapse() { }
        public void Collapse(ref object Direction) { }
    }

    public class Cell
    {
        internal readonly TextStore Store = new TextStore();
        internal Cell(Document doc) { Range = new Range(doc, Store, 0, 0); }
        public Range Range { get; }
    }

    public class Row
    {
        internal readonly List<Cell> Cells;
        internal Row(Document doc, List<Cell> cells)
        {
            Cells = cells;
            Range = new Range(doc, cells[0].Store, 0, 0, cells.Select(c => c.Store).ToList());
        }
        public int HeadingFormat { get; set; }
        public Range Range { get; }
    }

    public class Rows
    {
        internal readonly List<Row> List = new List<Row>();
        /// <summary>Rows counted from 1.</summary>
        public Row this[int index] => List[index - 1];
        public int Count => List.Count;
    }

    public class Table
    {
        private readonly Document doc;
        internal Table(Document doc, int rows, int cols)
        {
            this.doc = doc;
            for (int r = 0; r < rows; r++)
                Rows.List.Add(new Row(doc, Enumerable.Range(0, cols).Select(c => new Cell(doc)).ToList()));
        }

        public Rows Rows { get; } = new Rows();
        public string Style { get; private set; }
        public bool ApplyStyleFirstColumn { get; set; }
        public bool ApplyStyleHeadingRows { get; set; }

        public void set_Style(object style) { Style = Convert.ToString(style); }

        /// <summary>Cells counted from 1.</summary>
        public Cell Cell(int row, int column) { return Rows[row].Cells[column - 1]; }

        /// <summary>The table's place in the document.</summary>
        public Range Range
        {
            get
            {
                int n = doc.Body.Objects.IndexOf(this), pos = -1;
                for (int i = 0; i <= n; i++) pos = doc.Body.Text.ToString().IndexOf(TextStore.ObjectChar, pos + 1);
                return new Range(doc, doc.Body, pos, pos + 1);
            }
        }
    }

    public class Tables
    {
        private readonly Document doc;
        internal Tables(Document doc) { this.doc = doc; }

        /// <summary>Puts a table of the size in place of the range.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            // DefaultTableBehavior and AutoFitBehavior are ignored, whereas Word uses them to set
            // the new table's borders and column widths.
            Table table = new Table(doc, NumRows, NumColumns);
            Range.Text = "";
            doc.Body.InsertObject(Range.Start, table);
            doc.Saved = false;
            return table;
        }
    }

    public partial class Document
    {
        private readonly Application app;
        internal readonly TextStore Body = new TextStore();

        internal Document(Application app, string fileName)
        {
            this.app = app;
            FullName = System.IO.Path.GetFullPath(fileName);
            Tables = new Tables(this);
            Load(FullName);
            Saved = true;
        }

        public string FullName { get; private set; }
        public string Path => System.IO.Path.GetDirectoryName(FullName);
        public bool Saved { get; set; }
        public Tables Tables { get; }

        public Range Range(object Start = null, object End = null)
        {
            int s = Start is int a ? a : 0;
            int e = End is int b ? b : Body.Text.Length;
            return new Range(this, Body, s, e);
        }

        /// <summary>
        /// The text in reading order, as Word's Find goes through it: the body up to each table,
        /// the table's cells, then the body on from the table.
        /// </summary>
        internal IEnumerable<(TextStore Store, int Start, int End)> Story()
        {
            int from = 0, n = -1;
            for (int i = 0; i < Body.Text.Length; i++)
                if (Body.Text[i] == TextStore.ObjectChar && Body.Objects[++n] is Table table)
                {
                    yield return (Body, from, i);
                    foreach (Cell cell in table.Rows.List.SelectMany(r => r.Cells))
                        yield return (cell.Store, 0, cell.Store.Text.Length);
                    from = i;
                }
            yield return (Body, from, Body.Text.Length);
        }

        public void Activate() { app.ActiveDocument = this; }

        public void Save()
        {
            Write(FullName);
            Saved = true;
        }

        public void SaveAs(ref object FileName, ref object FileFormat)
        {
            // FileFormat is ignored and the file is always written the same way, whereas Word
            // saves in the format given.
            FullName = System.IO.Path.GetFullPath((string)FileName);
            Save();
        }

        /// <summary>Closes the document unless DocumentBeforeClose cancels it.</summary>
        public void Close()
        {
            if (app.BeforeClose(this))
                return;
            app.Documents.Open_.Remove(this);
            if (app.ActiveDocument == this)
                app.ActiveDocument = app.Documents.Open_.LastOrDefault();
        }
    }
}
