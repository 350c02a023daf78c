/*
 * Helper routines for a web forms page: turning minute counts, sex codes and month ages into
 * display strings, filtering DataTables and rendering them as bordered HTML tables, reading posted
 * form fields, measuring and shortening text with GDI+ font metrics, escaping LIKE patterns,
 * rendering controls to HTML, and Base64 conversion. The class holds no fields, so one instance
 * can be reused for any call. The width-based TrimString overloads turn &lt; and &gt; back into
 * angle brackets before measuring and encode them again on return, so callers pass and receive
 * text in that encoded form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FacultyModule.Code.Classes {
	public class GeneralFunction {
		/// <summary>
		/// Formats minutes since midnight as HH:MM, for example "605" gives 605/60 = 10 and 605%60
		/// = 5, so "10:05". The division is integer division, so Math.Floor changes nothing, and
		/// hours are not wrapped: "1500" gives "25:00".
		/// </summary>
		public string ConvertTime(string TimeFromMid) {
			int time = int.Parse(TimeFromMid);
			double hour = time / 60;
			double min = time % 60;
			string retHour = Math.Floor(hour).ToString();
			string retMin = min.ToString();
			if (retHour.Length == 1)
				retHour = "0" + retHour;
			if (retMin.Length == 1)
				retMin = "0" + retMin;

			return retHour + ":" + retMin;
		}
		public string ConvertSex(string Sex) {
			// The parsed code indexes sexHolder, so 0 gives "U" and 2 gives "F"; a number outside
			// 0 to 5 throws IndexOutOfRangeException.
			int t = Convert.ToInt32(Sex);
			string[] sexHolder = new string[] { "U", "M", "F", "T", "X", "O" };
			return sexHolder[t].ToString();
		}
		public string ConvertAge(string Months) {
			// An empty string returns "" at once, since Convert.ToDecimal would throw on it.
			if (Months == "") {
				return "";
			} else {
				// Whole years, rounded down at each step: "29.9" floors to 29 months, and 29/12 =
				// 2.41 floors to 2.
				decimal Years = Math.Floor(Math.Floor(Convert.ToDecimal(Months)) / 12);
				return Years.ToString();
			}
		}
		public DataTable FilterSortData(DataTable dtStart, string filter, string sort) {
			// Clone copies only the schema, so the result starts empty and dtStart itself is never
			// changed.
			DataTable retTable = dtStart.Clone();
			DataRow[] rows;
			// Select applies DataTable filter-expression and sort syntax, such as "Age > 20" and
			// "Name ASC"; ImportRow then copies each matching row into the new table.
			rows = dtStart.Select(filter, sort);
			foreach (DataRow row in rows) {
				retTable.ImportRow(row);
			}
			return retTable;
		}
		public Table GetTable(DataTable dt) {
			Table tbl = new Table();
			tbl.BorderWidth = 1;
			tbl.CellSpacing = 0;
			tbl.CellPadding = 5;

			// The first row is a grey header built from the column names.
			TableRow row = new TableRow();
			row.BackColor = Color.FromName("#CCC");
			foreach (DataColumn dc in dt.Columns) {
				TableCell cell = new TableCell();
				cell.Text = dc.ToString();
				cell.BorderWidth = 1;
				cell.BorderColor = Color.FromName("#999");
				row.Controls.Add(cell);
			}
			tbl.Controls.Add(row);

			int idx = 0;
			foreach (DataRow dr in dt.Rows) {
				// idx starts at 0, so the first data row is #E5E5E5 and the rows alternate after
				// it.
				string bg = idx++ % 2 == 0 ? "#E5E5E5" : "FFF";
				row = new TableRow();
				row.BackColor = Color.FromName(bg);
				foreach (DataColumn dc in dt.Columns) {
					TableCell cell = new TableCell();
					cell.Text = dr[dc.ToString()].ToString();
					cell.BorderWidth = 1;
					cell.BorderColor = Color.FromName("#999");
					row.Controls.Add(cell);
				}
				tbl.Controls.Add(row);
			}
			return tbl;
		}

		public DataSet ParsePostData(HttpContext context) {
			DataSet ret = new DataSet();
			List<string> ReservedIDs = new List<string> {
				"VIEWSTATE",
				"EVENTVALIDATION",
				"EVENTTARGET",
				"EVENTARGUMENT",
				"PREVIOUSPAGE"
			};

			// Reads the raw request body instead of Request.Form, so field names keep their exact
			// posted form.
			using (StreamReader reader = new StreamReader(context.Request.InputStream)) {
				string postData = reader.ReadToEnd();

				foreach (var item in postData.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries)) {
					// Only the piece after the first '=' is kept as the value; a field without one
					// gets "".
					string[] keyval = item.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
					string key = keyval[0];
					string value = keyval.Length < 2 ? "" : keyval[1];
					string urlDec = context.Server.UrlDecode(value);

					// Keys are split as name_row_column, so "grade_2_Score=A%2B" stores "A+" in
					// table "grade", row 2, column "Score", and a plain "comment" goes to row 0,
					// column "Value". Empty pieces are dropped, which makes "__VIEWSTATE" yield
					// "VIEWSTATE" and match ReservedIDs. A non-numeric second piece throws
					// FormatException.
					var tmp = key.Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
					string InputName = tmp[0];
					int InputRow = 0;
					if (tmp.Length >= 2) InputRow = Convert.ToInt32(tmp[1]);
					string ColumnName = "Value";
					if (tmp.Length >= 3) ColumnName = tmp[2];

					//ignore ASP.NET reserved keywords
					if (!ReservedIDs.Exists(s => s == InputName)) {
						if (ret.Tables[InputName] == null) {
							ret.Tables.Add(InputName);
						}
						if (!ret.Tables[InputName].Columns.Contains(ColumnName)) {
							ret.Tables[InputName].Columns.Add(ColumnName);
						}
						// Rows are added until the row number exists, so a gap is filled with
						// empty rows.
						while (ret.Tables[InputName].Rows.Count < (InputRow + 1)) {
							ret.Tables[InputName].Rows.Add();
						}
						ret.Tables[InputName].Rows[InputRow][ColumnName] = urlDec;

					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Matches by suffix, so a field posted as "ctl00$Main$txtName" is found by "txtName";
		/// every match is returned in form order.
		/// </summary>
		public List<string> GetPostData(string FieldName) {
			List<string> retValue = new List<string>();
			foreach (string fieldStr in HttpContext.Current.Request.Form) {
				if (fieldStr != null) {
					if (fieldStr.ToString().EndsWith(FieldName)) {
						string fieldValue = HttpContext.Current.Request.Form[fieldStr];
						retValue.Add(fieldValue);
					}
				}
			}
			return retValue;
		}
		/// <summary>
		/// Same suffix match as GetPostData, but stops at the first hit and returns null when none
		/// matches.
		/// </summary>
		public string GetFirstPostData(string FieldName) {
			foreach (string fieldStr in HttpContext.Current.Request.Form) {
				if (fieldStr != null) {
					if (fieldStr.ToString().EndsWith(FieldName)) {
						return HttpContext.Current.Request.Form[fieldStr];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Measures on a 1x1 bitmap only to get a Graphics object; the width is rounded up to whole
		/// pixels.
		/// </summary>
		public int GetStringWidth(string text, int fontSize) {
			//Creating face object.
			Font font = new Font("Apple-Gothic, Myriad Pro Light, Arial", fontSize);
			//BackGround Image;
			Bitmap img = new Bitmap(1, 1);
			//Getting graphics from image.
			Graphics graphicsObj = Graphics.FromImage(img);
			text = DecodeHtmlString(text);
			int ret = Convert.ToInt32(Math.Ceiling(graphicsObj.MeasureString(text, font).Width));
			img.Dispose();
			graphicsObj.Dispose();
			font.Dispose();
			return ret;
		}
		/// <summary>
		/// Cuts to maxLength - 3 characters plus "...", so the result is exactly maxLength long:
		/// "Professor" with 6 gives "Pro...".
		/// </summary>
		public string TrimString(string text, int maxLength) {
			if (text == null) {
				return "";
			} else if (text.Length > maxLength) {
				return text.Substring(0, maxLength - 3) + "...";
			} else {
				return text;
			}
		}

		public string EncodeHtmlString(string str) {
			str = str.Replace("<", "&lt;").Replace(">", "&gt;");
			return str;
		}

		public string DecodeHtmlString(string str) {
			str = str.Replace("&lt;", "<").Replace("&gt;", ">");
			return str;
		}

		/// <summary>
		/// Removes one trailing character per step, trims spaces and appends "...", returning the
		/// first candidate narrower than maxWidth. Text that is already no wider than maxWidth
		/// comes back whole, and if no candidate fits the result is "".
		/// </summary>
		public string TrimString(string text, int maxWidth, int fontSize) {
			//Creating face object.
			Font font = new Font("Apple-Gothic, Myriad Pro Light, Arial", fontSize);
			//BackGround Image;
			Bitmap img = new Bitmap(1, 1);
			//Getting graphics from image.
			Graphics graphicsObj = Graphics.FromImage(img);
			text = DecodeHtmlString(text);
			var measure = graphicsObj.MeasureString(text, font);
			if (Convert.ToInt32(Math.Ceiling(measure.Width)) > maxWidth) {
				for (int k = 0; k < text.Length; k++) {
					var t2 = text.Substring(0, text.Length - k).Trim() + "...";
					if (Convert.ToInt32(Math.Ceiling(graphicsObj.MeasureString(t2, font).Width)) < maxWidth) {
						img.Dispose();
						graphicsObj.Dispose();
						font.Dispose();
						return EncodeHtmlString(t2);
					}
				}
			} else {
				img.Dispose();
				graphicsObj.Dispose();
				font.Dispose();
				return EncodeHtmlString(text);
			}
			img.Dispose();
			graphicsObj.Dispose();
			font.Dispose();
			return "";
		}

		/// <summary>
		/// First shortens only text1, keeping at least one of its characters and all of text2; if
		/// none of those fits, text1 is dropped and text2 alone is shortened. If nothing fits, ""
		/// is returned.
		/// </summary>
		public string TrimString(string text1, string text2, int maxWidth, int fontSize) {
			//Creating face object.
			Font font = new Font("Apple-Gothic, Myriad Pro Light, Arial", fontSize);
			//BackGround Image;
			Bitmap img = new Bitmap(1, 1);
			//Getting graphics from image.
			Graphics graphicsObj = Graphics.FromImage(img);
			text1 = DecodeHtmlString(text1);
			text2 = DecodeHtmlString(text2);
			var measure = graphicsObj.MeasureString(text1 + " " + text2, font);
			if (Convert.ToInt32(Math.Ceiling(measure.Width)) > maxWidth) {
				for (int k = 0; k < text1.Length; k++) {
					var t3 = text1.Substring(0, text1.Length - k).Trim() + "... " + text2;
					var measure2 = graphicsObj.MeasureString(t3, font);
					if (Convert.ToInt32(Math.Ceiling(measure2.Width)) < maxWidth) {
						img.Dispose();
						graphicsObj.Dispose();
						font.Dispose();
						return EncodeHtmlString(t3);
					}
				}
				for (int k = 0; k < text2.Length; k++) {
					var t3 = text2.Substring(0, text2.Length - k).Trim() + "...";
					if (Convert.ToInt32(Math.Ceiling(graphicsObj.MeasureString(t3, font).Width)) < maxWidth) {
						img.Dispose();
						graphicsObj.Dispose();
						font.Dispose();
						return EncodeHtmlString(t3);
					}
				}
			} else {
				img.Dispose();
				graphicsObj.Dispose();
				font.Dispose();
				return EncodeHtmlString(text1 + " " + text2);
			}

			img.Dispose();
			graphicsObj.Dispose();
			font.Dispose();
			return "";
		}

		/// <summary>
		/// Escapes a value for a DataTable LIKE filter: % * [ ] are wrapped in brackets, so "50%"
		/// becomes "50[%]", and single quotes are doubled.
		/// </summary>
		public string EscapeLikeValueForCS(string value) {
			StringBuilder sb = new StringBuilder(value.Length);
			for (int i = 0; i < value.Length; i++) {
				char c = value[i];
				switch (c) {
				case '%':
				case '*':
				case '[':
				case ']':
					sb.Append("[").Append(c).Append("]");
					break;
				case '\'':
					sb.Append("''");
					break;
				default:
					sb.Append(c);
					break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Only doubles single quotes, so "O'Neil" becomes "O''Neil"; LIKE wildcards pass through
		/// unchanged.
		/// </summary>
		public string EscapeLikeValueForSQL(string value) {
			StringBuilder sb = new StringBuilder(value.Length);
			for (int i = 0; i < value.Length; i++) {
				char c = value[i];
				switch (c) {
				case '\'':
					sb.Append("''");
					break;
				default:
					sb.Append(c);
					break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// An HttpException while rendering is written to the debug output, and whatever markup was
		/// written up to then is still returned.
		/// </summary>
		public string ConvertControlToHtml(Control selectedControl) {
			StringBuilder sb = new StringBuilder();
			using (StringWriter tw = new StringWriter(sb)) {
				using (HtmlTextWriter htw = new HtmlTextWriter(tw)) {
					try {
						selectedControl.RenderControl(htw);
					} catch (HttpException httpEx1) {
						System.Diagnostics.Debug.WriteLine(httpEx1.ToString());
					}
				}
			}
			return sb.ToString();
		}
		/// <summary>
		/// Encodes the UTF-8 bytes; on any exception, such as a null input, the input itself is
		/// returned.
		/// </summary>
		public string Base64Encode(string data) {
			try {
				byte[] encDataByte = new byte[data.Length];
				return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(data));
			} catch (Exception) {
				return data;
			}
		}
		/// <summary>
		/// Input that is not valid Base64 comes back unchanged, so callers cannot tell a failed
		/// decode from a successful one.
		/// </summary>
		public string Base64Decode(string data) {
			try {
				System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
				System.Text.Decoder utf8Decode = encoder.GetDecoder();

				byte[] todecode_byte = Convert.FromBase64String(data);
				int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
				char[] decoded_char = new char[charCount];
				utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
				return new String(decoded_char);
			} catch (Exception) {
				return data;
			}
		}

		/// <summary>
		/// Alpha is ignored: R=10, G=200, B=255 gives "#0AC8FF".
		/// </summary>
		public string ColorToHex(Color c) {
			return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
		}
	}
}
