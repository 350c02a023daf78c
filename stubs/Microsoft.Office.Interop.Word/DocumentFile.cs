// Part of the stand-in for Microsoft.Office.Interop.Word: reading and writing a document's
// .docx file through DocumentFormat.OpenXml.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public partial class Document
    {
        /// <summary>Reads the body's paragraphs as text and its tables as tables.</summary>
        private void Load(string fileName)
        {
            // The file is opened read-only and only paragraph text and tables are read from it.
            // Run formatting and styles are dropped here, and pictures add no text. Word, when it
            // opens the same .docx, keeps all of these.
            using (WordprocessingDocument file = WordprocessingDocument.Open(fileName, false))
            {
                foreach (OpenXmlElement block in file.MainDocumentPart.Document.Body.ChildElements)
                {
                    if (block is W.Paragraph para)
                        Body.Text.Append(ParagraphText(para)).Append('\r');
                    else if (block is W.Table tbl)
                    {
                        var rows = tbl.Elements<W.TableRow>().ToList();
                        int cols = rows.Count == 0 ? 0 : rows.Max(r => r.Elements<W.TableCell>().Count());
                        if (rows.Count == 0 || cols == 0)
                            continue;
                        Table table = new Table(this, rows.Count, cols);
                        for (int r = 0; r < rows.Count; r++)
                        {
                            var cells = rows[r].Elements<W.TableCell>().ToList();
                            for (int c = 0; c < cells.Count; c++)
                                table.Cell(r + 1, c + 1).Store.Text.Append(string.Join("\r", cells[c].Elements<W.Paragraph>().Select(ParagraphText)));
                        }
                        Body.InsertObject(Body.Text.Length, table);
                        Body.Text.Append('\r');
                    }
                }
            }
        }

        private static string ParagraphText(W.Paragraph para)
        {
            return string.Concat(para.Descendants().Select(e => e is W.Text t ? t.Text : e is W.Break ? "\v" : e is W.TabChar ? "\t" : ""));
        }

        /// <summary>Writes the text, tables and pictures as a new .docx.</summary>
        private void Write(string fileName)
        {
            // The file is rebuilt from the text, tables and pictures alone, and bold is the only
            // character formatting written. Styles, page setup and the paragraph formatting of the
            // source are not written, whereas Word's save keeps the document's full formatting.
            using (WordprocessingDocument file = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = file.AddMainDocumentPart();
                W.Body body = new W.Body();
                main.Document = new W.Document(body);
                string text = Body.Text.ToString();
                if (text.EndsWith("\r"))
                    text = text.Substring(0, text.Length - 1);
                int objectIndex = 0;
                foreach (string paragraphText in text.Split('\r'))
                {
                    W.Paragraph para = new W.Paragraph();
                    foreach (string piece in SplitObjects(paragraphText))
                    {
                        if (piece == TextStore.ObjectChar.ToString())
                        {
                            object item = Body.Objects[objectIndex++];
                            if (item is Table table)
                            {
                                if (para.HasChildren) body.Append(para);
                                body.Append(TableXml(table));
                                para = new W.Paragraph();
                            }
                            else if (item is Bitmap image)
                                para.Append(new W.Run(PictureXml(main, image)));
                        }
                        else
                            para.Append(Run(piece, false));
                    }
                    body.Append(para);
                }
                main.Document.Save();
            }
        }

        private static System.Collections.Generic.IEnumerable<string> SplitObjects(string text)
        {
            int from = 0;
            for (int i = 0; i < text.Length; i++)
                if (text[i] == TextStore.ObjectChar)
                {
                    if (i > from) yield return text.Substring(from, i - from);
                    yield return TextStore.ObjectChar.ToString();
                    from = i + 1;
                }
            if (from < text.Length) yield return text.Substring(from);
        }

        /// <summary>A run of text; line breaks in the text become breaks.</summary>
        private static W.Run Run(string text, bool bold)
        {
            W.Run run = new W.Run();
            if (bold) run.Append(new W.RunProperties(new W.Bold()));
            string[] lines = text.Replace("\n", "\v").Split('\v');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) run.Append(new W.Break());
                run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            return run;
        }

        private static W.Table TableXml(Table table)
        {
            W.Table tbl = new W.Table(new W.TableProperties(
                new W.TableBorders(new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 })));
            for (int r = 1; r <= table.Rows.Count; r++)
            {
                Row row = table.Rows[r];
                W.TableRow tr = new W.TableRow();
                if (row.HeadingFormat != 0)
                    tr.Append(new W.TableRowProperties(new W.TableHeader()));
                foreach (Cell cell in row.Cells)
                {
                    W.TableCellProperties props = new W.TableCellProperties();
                    if (cell.Store.Orientation == WdTextOrientation.wdTextOrientationUpward)
                        props.Append(new W.TextDirection { Val = W.TextDirectionValues.BottomToTopLeftToRight });
                    // Two cell border settings are carried over: a top border set to none, and the
                    // bottom border. Any other border set on a cell is not written, unlike Word,
                    // which keeps every border of a cell.
                    W.TableCellBorders borders = new W.TableCellBorders();
                    if (cell.Store.Borders.TryGetValue(WdBorderType.wdBorderTop, out Border top) && top.LineStyle == WdLineStyle.wdLineStyleNone)
                        borders.Append(new W.TopBorder { Val = W.BorderValues.Nil });
                    if (cell.Store.Borders.TryGetValue(WdBorderType.wdBorderBottom, out Border bottom))
                        borders.Append(new W.BottomBorder { Val = W.BorderValues.Single, Size = (uint)bottom.LineWidth * 2 });
                    if (borders.HasChildren) props.Append(borders);
                    W.TableCell tc = new W.TableCell(props);
                    foreach (string line in cell.Store.Text.ToString().Split('\r'))
                        tc.Append(new W.Paragraph(Run(line, cell.Store.Bold)));
                    tr.Append(tc);
                }
                tbl.Append(tr);
            }
            return tbl;
        }

        /// <summary>An inline picture at its pixel size (at 96 dpi).</summary>
        private static W.Drawing PictureXml(MainDocumentPart main, Bitmap image)
        {
            ImagePart part = main.AddImagePart(ImagePartType.Png);
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                ms.Position = 0;
                part.FeedData(ms);
            }
            string id = main.GetIdOfPart(part);
            long cx = image.Width * 9525L, cy = image.Height * 9525L;
            uint n = (uint)main.ImageParts.Count();
            return new W.Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.DocProperties { Id = n, Name = "Picture " + n },
                new A.Graphic(new A.GraphicData(
                    new PIC.Picture(
                        new PIC.NonVisualPictureProperties(new PIC.NonVisualDrawingProperties { Id = 0U, Name = "image" + n + ".png" }, new PIC.NonVisualPictureDrawingProperties()),
                        new PIC.BlipFill(new A.Blip { Embed = id }, new A.Stretch(new A.FillRectangle())),
                        new PIC.ShapeProperties(new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                            new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
        }
    }
}
