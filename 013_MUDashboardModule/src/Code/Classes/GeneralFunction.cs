/*
 * Groups helpers that turn minute counts, sex codes and month ages into display text, filter and
 * render DataTables, and parse posted form data into tables or lists. Others measure text and
 * shorten it to a pixel or character limit, escape LIKE values, render controls to HTML and do
 * Base64 round trips. The pixel-based TrimString overloads work with DecodeHtmlString and
 * EncodeHtmlString: they turn &lt; and &gt; back into characters to measure the text as drawn,
 * then encode the result again. The class has no fields, so no call depends on an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Drawing;
using System.Text;
using CommonLib.Enum;

namespace MUDashboardModule.Code.Classes
{
    public class GeneralFunction
    {
        public string ConvertTime(string TimeFromMid)
        {
            // The minute count is split by integer division, so Floor changes nothing: 545 gives
            // hour 9 and minute 5, padded to 09:05. int.Parse throws on non-numeric input, and
            // counts of 1440 or more give hours past 23, so 1500 gives 25:00.
            int MinFromMid = int.Parse(TimeFromMid);
            double Hour = MinFromMid / 60;
            double Min = MinFromMid % 60;
            string str_Hour = Math.Floor(Hour).ToString();
            string str_Min = Min.ToString();
            if (str_Hour.Length == 1)
            {
                str_Hour = "0" + str_Hour;
            }
            if (str_Min.Length == 1)
            {
                str_Min = "0" + str_Min;
            }
            return str_Hour + ":" + str_Min;
        }
        public string ConvertSex(string Sex)
        {
            int iSex = Convert.ToInt32(Sex);
            // The number indexes a six-entry code array, so 0 gives U and 2 gives F. Values
            // outside 0 to 5 throw IndexOutOfRangeException, and non-numeric text throws
            // FormatException.
            return (new string[] { "U", "M", "F", "T", "X", "O" })[iSex];
        }
        public string ConvertAge(string Months)
        {
            decimal returnInt = 0;
            // An empty string yields an empty result. Otherwise fractional months are dropped
            // before dividing, so 30.7 becomes 30, then 2.5, floored to 2 years; a null input
            // passes this test and converts to 0.
            if (Months == "")
            {
                return "";
            }
            else
            {
                returnInt = Math.Floor(Math.Floor(Convert.ToDecimal(Months)) / 12);
            }
            return returnInt.ToString();
        }

        /// <summary>
        /// Strictly filters a datatable based on a given filter and sort condition.  Will return 
        /// duplicate rows.
        /// </summary>
        /// <param name="dtStart">Table to filter</param>
        /// <param name="filter">valid row filter</param>
        /// <param name="sort">valid sort condition</param>
        /// <returns>new filtered datatable</returns>
        public DataTable FilterSortData(DataTable dtStart, string filter, string sort)
        {
            // Clone copies only the schema, so the new table starts empty with the same columns.
            // Select applies the filter and sort expressions, and ImportRow copies each matching
            // row into the new table, leaving dtStart unchanged.
            DataTable dtEnd = dtStart.Clone();
            DataRow[] drList = dtStart.Select(filter, sort);
            foreach (DataRow dr in drList)
            {
                dtEnd.ImportRow(dr);
            }
            return dtEnd;
        }

        /// <summary>
        /// Converts the specified DataTable to an HTML Table.
        /// </summary>
        /// <param name="dt">DataTable to convert to HTML</param>
        /// <returns>HTML Table</returns>
        public System.Web.UI.WebControls.Table GetTable(DataTable dt)
        {
            System.Web.UI.WebControls.Table tbl = new System.Web.UI.WebControls.Table();
            tbl.BorderWidth = Unit.Pixel(1);
            tbl.CellSpacing = 0;
            tbl.CellPadding = 5;

            // Header cells hold the column names and data cells the row values, all HTML-encoded,
            // so markup characters in the data display as text.
            TableRow headerRow = new TableRow();
            headerRow.BackColor = System.Drawing.Color.FromName("#CCC");
            foreach (DataColumn col in dt.Columns)
            {
                TableCell headerCell = new TableCell();
                headerCell.Text = HttpUtility.HtmlEncode(col.ToString());
                headerCell.BorderWidth = Unit.Pixel(1);
                headerCell.BorderColor = System.Drawing.Color.FromName("#999");
                headerRow.Controls.Add(headerCell);
            }
            tbl.Controls.Add(headerRow);

            int cnt = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Row shading alternates, starting with the darker colour: rows 0, 2 and 4 get
                // #E5E5E5, and rows 1, 3 and 5 get #FFF.
                string color = cnt % 2 == 0 ? "#E5E5E5" : "#FFF"; cnt++;
                TableRow row = new TableRow();
                row.BackColor = System.Drawing.Color.FromName(color);

                foreach (DataColumn col in dt.Columns)
                {
                    TableCell cell = new TableCell();
                    cell.Text = HttpUtility.HtmlEncode(dr[col.ToString()].ToString());
                    cell.BorderWidth = Unit.Pixel(1);
                    cell.BorderColor = System.Drawing.Color.FromName("#999");
                    row.Controls.Add(cell);
                }
                tbl.Controls.Add(row);
            }

            return tbl;
        }
        /// <summary>
        /// Static method: Parses the HttpContext object POST data out into a DataSet
        /// Table row looks like: MedsRepeat_0_ Value=value
        /// </summary>
        /// <param name="context">the current HttpContext object</param>
        /// <returns>a dataset of table, rows and items in your post</returns>
        /// <remarks>make sure to load this once per page</remarks>
        public DataSet ParsePostData(HttpContext context)
        {
            DataSet returnData = new DataSet();
            List<string> ignoreKeys = new List<string>();
            ignoreKeys.Add("VIEWSTATE");
            ignoreKeys.Add("EVENTVALIDATION");
            ignoreKeys.Add("EVENTTARGET");
            ignoreKeys.Add("EVENTARGUMENT");
            ignoreKeys.Add("PREVIOUSPAGE");

            // Reads the raw request body instead of Request.Form. Disposing the StreamReader also
            // closes the input stream, which is why this can run only once per request.
            using (StreamReader sr = new StreamReader(context.Request.InputStream))
            {
                // Each name=value pair maps to a table, row and column by splitting the name on
                // underscores: MedsRepeat_0_Dose=5%20mg sets column Dose of row 0 in table
                // MedsRepeat to 5 mg. A name with no row part goes to row 0, and one with no field
                // part goes to column Value. Only the value is URL-decoded, not the name.
                foreach (string formData in sr.ReadToEnd().Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries)) // be sure to remove empty items
                {
                    string[] items = formData.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    string keyName = items[0];
                    string keyValue = items.Length < 2 ? "" : items[1];
                    string value = context.Server.UrlDecode(keyValue);
                    // Because empty entries are removed, __VIEWSTATE splits to VIEWSTATE, which is
                    // how the ASP.NET hidden fields match the ignore list.
                    string[] keyElements = keyName.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                    string InputName = keyElements[0];
                    int Row = 0;
                    if (keyElements.Length >= 2)
                    {
                        // A non-numeric second part throws FormatException and aborts the whole
                        // parse.
                        Row = Convert.ToInt32(keyElements[1]);
                    }

                    string Field = "Value";
                    if (keyElements.Length >= 3)
                    {
                        Field = keyElements[2];
                    }

                    if (!ignoreKeys.Exists(s => s == InputName))
                    {
                        if (returnData.Tables[InputName] == null)
                        {
                            returnData.Tables.Add(InputName);
                        }

                        if (!returnData.Tables[InputName].Columns.Contains(Field))
                        {
                            returnData.Tables[InputName].Columns.Add(Field);
                        }

                        // At most one row is appended per pair, so row indexes must arrive in
                        // order from 0; a pair for row 2 while only row 0 exists fails on
                        // Rows[Row].
                        if (returnData.Tables[InputName].Rows.Count < (Row + 1))
                        {
                            returnData.Tables[InputName].Rows.Add();
                        }
                        returnData.Tables[InputName].Rows[Row][Field] = value;
                    }
                }

                return returnData;
            }
        }
        /// <summary>
        /// Parses post data that is submitted as a regular form, whose values are stored in 
        /// the Request.Form
        /// </summary>
        /// <param name="FieldName">Name of the field to retrieve e.g. MedCoords_</param>
        /// <returns></returns>
        public List<string> GetPostData(string FieldName)
        {
            List<string> PostData = new List<string>();
            foreach (var key in HttpContext.Current.Request.Form)
            {
                string keyname = key.ToString();
                // Matching is by suffix, so keys with a container prefix still match. Values come
                // back in Request.Form key order, and an empty list means no key matched.
                if (keyname.EndsWith(FieldName))
                {
                    string value = HttpContext.Current.Request.Form[keyname];
                    PostData.Add(value);
                }
            }
            return PostData;
        }
        /// <summary>
        /// Parses post data returning the first match is encountered
        /// that is submitted as a regular form, whose values are stored in 
        /// the Request.Form
        /// </summary>
        /// <param name="FieldName">Name of the field to retrieve (optional)</param>
        /// <returns></returns>
        public string GetFirstPostData(string FieldName)
        {
            // Returns the value of the first key, in Form order, that ends with FieldName, or null
            // when none does. An empty FieldName matches every key, so it returns the first posted
            // field.
            foreach (var key in HttpContext.Current.Request.Form)
            {
                string keyname = key.ToString();
                //there may be multiple fields so you need to verify the right one
                if (keyname.EndsWith(FieldName))
                {
                    return HttpContext.Current.Request.Form[keyname];
                }
            }
            return null;
        }
        public int GetStringWidth(string text, int fontSize)
        {
            // The text is measured on a 1×1 bitmap's Graphics after &lt; and &gt; are decoded, so
            // the width is for the drawn characters. The width is rounded up to whole pixels, and
            // the drawing objects are disposed before returning.
            Font font = new Font("Apple-Gothic, Myriad Pro Light, Arial", fontSize);
            Bitmap img = new Bitmap(1, 1);
            Graphics stringGraph = Graphics.FromImage(img);

            text = DecodeHtmlString(text);


            int width = Convert.ToInt32(Math.Ceiling(stringGraph.MeasureString(text, font).Width));
            img.Dispose();
            stringGraph.Dispose();
            font.Dispose();

            return width;

        }

        public string TrimString(string text, int maxLength)
        {
            // Cuts to maxLength characters including a three-dot ellipsis: Hello World with 8
            // gives Hello... Text of exactly maxLength is returned as is, null becomes an empty
            // string, and a maxLength below 3 makes Substring throw.
            if (text != null && text.Length > maxLength)
            {
                return text.Substring(0, maxLength - 3) + "...";
            }
            else if (text == null)
            {
                return "";
            }
            else
            {
                return text;
            }


        }
        public string EncodeHtmlString(string str)
        {
            // Only angle brackets are encoded; ampersands and quotes pass through unchanged.
            str = str.Replace("<", "&lt;").Replace(">", "&gt;");
            return str;
        }

        public string DecodeHtmlString(string str)
        {
            str = str.Replace("&lt;", "<").Replace("&gt;", ">");
            return str;
        }
        public string TrimString(string text, int maxWidth, int fontSize)
        {
            Font font = new Font("Apple-Gothic, Myriad Pro Light, Arial", fontSize);
            Bitmap img = new Bitmap(1, 1);
            Graphics stringGraph = Graphics.FromImage(img);

            text = DecodeHtmlString(text);

            SizeF stringSize = stringGraph.MeasureString(text, font);
            int width = Convert.ToInt32(Math.Ceiling(stringSize.Width));


            // Text no wider than maxWidth is returned whole. Otherwise characters are dropped from
            // the end one at a time, trailing spaces trimmed and ... appended, and the first
            // candidate strictly narrower than maxWidth is returned. Since i starts at 0, the
            // first try is the full text plus ellipsis, and the last keeps one character; if none
            // fits, an empty string is returned.
            if ((width > maxWidth))
            {
                for (int i = 0; i < text.Length; i++)
                {
                    string newText = text.Substring(0, text.Length - i).Trim() + "...";

                    int newWidth = Convert.ToInt32(Math.Ceiling(stringGraph.MeasureString(newText, font).Width));

                    if (newWidth < maxWidth)
                    {
                        img.Dispose();
                        stringGraph.Dispose();
                        font.Dispose();
                        return EncodeHtmlString(newText);
                    }
                }
            }
            else
            {
                img.Dispose();
                stringGraph.Dispose();
                font.Dispose();
                return EncodeHtmlString(text);
            }
            img.Dispose();
            stringGraph.Dispose();
            font.Dispose();
            return "";
        }


        public string TrimString(string text1, string text2, int maxWidth, int fontSize)
        {
            Font font = new Font("Apple-Gothic, Myriad Pro Light, Arial", fontSize);
            Bitmap img = new Bitmap(1, 1);
            Graphics stringGraph = Graphics.FromImage(img);

            text1 = DecodeHtmlString(text1);
            text2 = DecodeHtmlString(text2);

            SizeF stringSize = stringGraph.MeasureString(text1 + " " + text2, font);
            int width = Convert.ToInt32(Math.Ceiling(stringSize.Width));


            // The pair is measured joined by a space. When it is too wide, text1 is shortened
            // first while text2 stays whole after "... ". Only if no length of text1 fits does the
            // second loop drop text1 entirely and shorten text2 alone; an empty string means
            // neither loop found a fit.
            if ((width > maxWidth))
            {
                //first trim the first block
                for (int i = 0; i < text1.Length; i++)
                {
                    string newText = text1.Substring(0, text1.Length - i).Trim() + "... " + text2;

                    SizeF newStringSize = stringGraph.MeasureString(newText, font);
                    int newWidth = Convert.ToInt32(Math.Ceiling(newStringSize.Width));

                    if (newWidth < maxWidth)
                    {
                        img.Dispose();
                        stringGraph.Dispose();
                        font.Dispose();
                        return EncodeHtmlString(newText);
                    }
                }
                //if that fails, trim the second block.
                for (int i = 0; i < text2.Length; i++)
                {
                    string newText = text2.Substring(0, text2.Length - i).Trim() + "...";

                    int newWidth = Convert.ToInt32(Math.Ceiling(stringGraph.MeasureString(newText, font).Width));

                    if (newWidth < maxWidth)
                    {
                        img.Dispose();
                        stringGraph.Dispose();
                        font.Dispose();
                        return EncodeHtmlString(newText);
                    }
                }
            }
            else
            {
                img.Dispose();
                stringGraph.Dispose();
                font.Dispose();
                return EncodeHtmlString(text1 + " " + text2);
            }
            img.Dispose();
            stringGraph.Dispose();
            font.Dispose();
            return "";
        }

        public string EscapeLikeValueForCS(string value)
        {
            // Wraps %, *, [ and ] in brackets and doubles single quotes, the escaping used by
            // DataColumn expression LIKE patterns: 50%a'b becomes 50[%]a''b.
            StringBuilder sb = new StringBuilder(value.Length);
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c == '%' || c == '*' || c == '[' || c == ']')
                    sb.Append("[").Append(c).Append("]");
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }

            return sb.ToString();
        }

        public string EscapeLikeValueForSQL(string value)
        {
            // Only single quotes are doubled, so O'Neil becomes O''Neil; % and _ stay as
            // wildcards.
            StringBuilder sb = new StringBuilder(value.Length);
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public string ConvertControlToHtml(Control selectedControl)
        {
            StringBuilder sb = new StringBuilder();
            using (TextWriter tw = new StringWriter(sb))
            {
                using (HtmlTextWriter htw = new HtmlTextWriter(tw))
                {
                    try
                    {
                        // An HttpException from rendering is swallowed, so whatever was written
                        // before it stays in the builder and the result may be partial or empty.
                        selectedControl.RenderControl(htw);
                    }
                    catch (HttpException)
                    {
                    }
                }
            }

            return sb.ToString();
        }

        public string Base64Encode(string data)
        {
            try
            {
                // The text's UTF-8 bytes are Base64-encoded, so abc becomes YWJj. On any
                // exception, such as a null argument, the input is returned unchanged.
                byte[] encData_byte = System.Text.Encoding.UTF8.GetBytes(data);
                return Convert.ToBase64String(encData_byte);
            }
            catch (Exception)
            {
                return data;
            }
        }
        public string Base64Decode(string data)
        {
            try
            {
                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
                System.Text.Decoder utf8Decode = encoder.GetDecoder();
                // Text that is not valid Base64 throws FormatException and is returned unchanged,
                // so callers cannot tell a failed decode from its input. The decoder counts
                // characters first to size the buffer exactly.
                byte[] todecode_byte = Convert.FromBase64String(data);
                int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                return new String(decoded_char);
            }
            catch (Exception)
            {
                return data;
            }
        }
        public string ColorToHex(Color c)
        {
            // Alpha is dropped and each channel is written as two uppercase hex digits:
            // Color.Orange (255, 165, 0) gives #FFA500.
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
    }
}
