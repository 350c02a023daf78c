/*
 * Text helpers for web pages. They provide a keyed XOR cipher that writes text as marker-prefixed
 * hex and reads it back, Base64 helpers that return their input on failure, escaping for
 * JavaScript string literals, and wrapping of text into a fixed number of rows measured with GDI+.
 * Each wrapping entry point HTML-decodes its input and calls TrimString or TrimStringWithSpace
 * once per row. Each such call sets the words it places to null and leaves a cut word's remainder
 * in place. The caller then compacts the array before the next row, and rows are HTML-encoded and
 * joined with <br/>.
 */
using System;
using System.Web;
using System.Configuration;
using System.Collections.Specialized;
using System.Text;
using System.Drawing.Text;
using System.Drawing;
using System.Linq;

namespace MUDashboardModule.Code.Classes
{
    public class WebString
    {
        /// <summary>
        /// Point size of the font used for measuring.
        /// </summary>
        const int FONT_SIZE = 10;
        /// <summary>
        /// Pixels per width unit, and maxWidth arguments are given in these units; a maxWidth of 20
        /// allows rows narrower than 180 px.
        /// </summary>
        const int WIDTH_UNIT = 9; // px
        const string BREAK = "<br/>";
        const string BLANK = "";
        /// <summary>
        /// Added where text is cut short.
        /// </summary>
        const string ELLIPSIS = "...";
        const string FONT_FAMILY = "Apple-Gothic, Myriad Pro Light, Arial";
        const string JUSTIFY_CHAR = "";
        const string SPACE = " ";

        /// <summary>
        /// XORs each character code with a key character taken from EncryptKey in the
        /// secureAppSettings section. Each result is written as two lowercase hex digits after a
        /// marker character of code 6, so "ab" yields the marker plus four hex digits. Decrypt
        /// replays the same key schedule.
        /// </summary>
        public static string Encrypt(string value)
        {
            // The leading marker is how Decrypt recognises encrypted text.
            string Key = (char)06 + "";
            string ReturnValue = Key;

            string StepKey = string.Empty;
            NameValueCollection MyValueCollection = ConfigurationManager.GetSection("secureAppSettings") as NameValueCollection;
            if (MyValueCollection != null)
                StepKey = MyValueCollection["EncryptKey"].ToString();

            Int32 KeyLength = StepKey.Length;
            Int32 DataLength = value.Length;
            if (value.Length > 0)
            {
                // Encryption runs only when the value does not already start with the marker;
                // empty input returns the marker alone.
                if (value.Substring(0, 1) != Key)
                {
                    for (int i = 0; i < DataLength; i++)
                    {
                        string StrStep = StepKey.Substring(i % KeyLength, 1).ToString();
                        string StrData = value.Substring(i, 1).ToString();

                        //*先取得StepKey的ASCII碼對應值
                        string StrAsciiStep = "";
                        foreach (char ChrStep in StrStep)
                            StrAsciiStep += (Convert.ToInt32(ChrStep)).ToString();
                        //*先取得StrData的ASCII碼對應值
                        string StrAsciiData = "";
                        foreach (char ChrData in StrData)
                            StrAsciiData += (Convert.ToInt32(ChrData)).ToString();
                        //*將此兩個Ascii碼值，分別轉成16進位制值
                        string StrHexStep = String.Format("{0:X}", Convert.ToInt32(StrAsciiStep)).Trim();
                        string StrHexData = String.Format("{0:X}", Convert.ToInt32(StrAsciiData)).Trim();
                        Int32 IntHexStep = Int32.Parse(StrHexStep, System.Globalization.NumberStyles.HexNumber);
                        Int32 IntHexData = Int32.Parse(StrHexData, System.Globalization.NumberStyles.HexNumber);
                        //*進行ＸＯＲ運算，再將其結果轉換成16進位的兩個字元
                        ReturnValue = ReturnValue + (IntHexStep ^ IntHexData).ToString("X2").ToLower();
                        // After each position that is a nonzero multiple of the key length, the
                        // key rotates right by one. Key "ABC" becomes "CAB" after position 3, and
                        // positions 4 onward use the rotated key.
                        if (i != 0 && (i % KeyLength) == 0)
                        {
                            StepKey = StepKey.Substring((KeyLength - 1), 1) + StepKey.Substring(0, KeyLength - 1);
                        }
                    }
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Reverses Encrypt. Each hex pair after the marker is XORed with the key character for its
        /// position under the same rotation, and because XOR undoes itself the original character
        /// comes back. Returns null when the value does not start with the marker.
        /// </summary>
        static string Decrypt(string value)
        {
            string ReturnValue = null;

            string StepKey = string.Empty;
            NameValueCollection MyValueCollection = ConfigurationManager.GetSection("secureAppSettings") as NameValueCollection;
            if (MyValueCollection != null)
                StepKey = MyValueCollection["EncryptKey"].ToString();

            Int32 KeyLength = StepKey.Length;
            // Two hex digits per character after a one-character marker; the marker plus "2a"
            // gives (3 - 1) / 2 = 1 character.
            Int32 DataLength = (value.Length - 1) / 2;
            if (value.Length > 0)
            {
                if (value.Substring(0, 1) == ((char)06).ToString())
                {
                    for (int i = 0; i < DataLength; i++)
                    {
                        string StrStep = StepKey.Substring(i % KeyLength, 1).ToString();
                        // Pair i starts at 2i + 1, which skips the marker.
                        string StrData = value.Substring(i * 2 + 1, 2).ToString();

                        string StrAsciiStep = "";
                        foreach (char ChrStep in StrStep)
                            StrAsciiStep += (Convert.ToInt32(ChrStep)).ToString();

                        Int32 IntHexStep = int.Parse(String.Format("{0:X}", Convert.ToInt32(StrAsciiStep)).Trim(), System.Globalization.NumberStyles.HexNumber);
                        Int32 IntHexData = int.Parse((StrData), System.Globalization.NumberStyles.HexNumber);

                        // Continuing the example: 42 ^ 75 = 97, which is 'a'. The hex round trip
                        // leaves the value unchanged.
                        ReturnValue = ReturnValue + ((char)int.Parse((IntHexStep ^ IntHexData).ToString("X2"), System.Globalization.NumberStyles.AllowHexSpecifier)).ToString(); ;

                        // Must match the rotation in Encrypt exactly; otherwise every character
                        // after the first rotation is decoded with the wrong key.
                        if (i != 0 && (i % KeyLength) == 0)
                        {
                            StepKey = StepKey.Substring((KeyLength - 1), 1) + StepKey.Substring(0, KeyLength - 1);
                        }
                    }
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// On any exception, such as a null value, the input is returned unchanged.
        /// </summary>
        public static string Base64Encode(string value)
        {
            try
            {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
            }
            catch (Exception ex)
            {
                return value;
            }
        }

        /// <summary>
        /// Returns the value unchanged when it is not valid Base64, so callers cannot tell
        /// undecodable text from decoded text.
        /// </summary>
        public static string Base64Decode(string value)
        {
            try
            {
                Decoder utf8Decoder = new UTF8Encoding().GetDecoder();
                byte[] todecode_byte = Convert.FromBase64String(value);
                Int32 charCount = utf8Decoder.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                utf8Decoder.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                return new String(decoded_char);
            }
            catch (Exception ex)
            {
                return value;
            }
        }

        /// <summary>
        /// Escapes text for use inside a quoted JavaScript string; the value must not be null.
        /// Example: a'b&lt;c becomes a\'b\x3Cc.
        /// </summary>
        public static String JSSafeString(String value)
        {
            // Backslashes are doubled first so that backslashes added by later steps are not
            // doubled again. &lt; and &gt; are turned back into < and > before all angle brackets
            // become \x3C and \x3E.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("&lt;", "<").Replace("&gt;", ">").Replace("<", "\\x3C").Replace(">", "\\x3E");
        }

        /// <summary>
        /// Wraps text into at most maxRow rows. On the last row, the first word that does not fit
        /// is cut with an ellipsis and any later words are dropped. A maxRow of 0 gives an empty
        /// string.
        /// </summary>
        public static string Trim(string text, int maxWidth, int maxRow)
        {
            text = HttpUtility.HtmlDecode(text);

            char[] separator = { ' ' };
            // Empty entries are dropped, so runs of spaces collapse to single spaces in the
            // output.
            string[] words = text.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < maxRow; i++)
            {
                var isLastRow = (maxRow - 1 == i);
                string row = TrimString(ref words, maxWidth, isLastRow, null);

                sb.Append(HttpUtility.HtmlEncode(row));

                // Removes the words TrimString placed, keeping any cut remainder at the front for
                // the next row.
                words = words.Where((val, idx) => val != null).ToArray();
                // Stops as soon as every word is placed, so no trailing <br/> is written.
                if (isLastRow || words.Length == 0)
                    break;
                else
                    sb.Append(BREAK);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Wraps textOne like Trim but keeps room for textTwo. textTwo is fitted to one row and
        /// placed after textOne: on the same row when both fit, otherwise on the next row, or
        /// sharing the final row.
        /// </summary>
        public static string Trim(string textOne, string textTwo, int maxWidth, int maxRow)
        {
            textOne = HttpUtility.HtmlDecode(textOne);
            textTwo = HttpUtility.HtmlDecode(textTwo);
            var width = maxWidth * WIDTH_UNIT;
            char[] separator = { ' ' };
            string[] wordsOne = textOne.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            string[] wordsTwo = textTwo.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            StringBuilder sb = new StringBuilder();
            // textTwo is reduced to one row, cut with an ellipsis if it is too wide, before any of
            // textOne is placed.
            string lastLine = TrimString(ref wordsTwo, maxWidth, true, null);
            for (int i = 0; i < maxRow; i++)
            {
                var isLastRow = maxRow - 1 == i;
                var isSecondLastRow = maxRow - 2 == i;
                string row = null;

                if (isLastRow == false)
                {
                    row = TrimString(ref wordsOne, maxWidth, false, null);
                    wordsOne = wordsOne.Where((val, idx) => val != null).ToArray();

                    // On the row before the last, the code checks whether the next leftover
                    // letter, "..." and lastLine fit together. If they do not, this row is ended
                    // with "..." after dropping up to two trailing characters until it fits.
                    if (isSecondLastRow)
                    {
                        string separatorLetter = null;
                        try
                        {
                            // When no words are left, wordsOne[0] throws IndexOutOfRangeException;
                            // the catch leaves the letter null.
                            separatorLetter = wordsOne[0].Substring(0, 1);
                        }
                        catch (IndexOutOfRangeException) { separatorLetter = null; }
                        catch (ArgumentOutOfRangeException) { separatorLetter = null; }
                        if (GetWidthDouble(separatorLetter + ELLIPSIS + " " + lastLine) > width)
                            for (int e = 0; e < 3; e++)
                            {
                                string trimed = row.Substring(0, row.Length - e) + ELLIPSIS;
                                if (GetWidthDouble(trimed) < width)
                                {
                                    row = trimed;
                                    break;
                                }
                            }
                    }

                    row = HttpUtility.HtmlEncode(row);
                    // textOne ran out before the last row, so lastLine is placed now and the loop
                    // ends.
                    if (wordsOne.Length < 1)
                    {
                        var last = (row + " " + HttpUtility.HtmlEncode(lastLine)).Trim();
                        if (GetWidthDouble(last) > width)
                        {
                            // The row and lastLine are too wide together, so lastLine goes on its
                            // own row.
                            sb.Append(row + BREAK + HttpUtility.HtmlEncode(lastLine));
                            break;
                        }
                        else
                        {
                            // With no words left, TrimString only appends extra and trims, so this
                            // writes the combined row and lastLine.
                            sb.Append(TrimString(ref wordsOne, maxWidth, true, last));
                            break;
                        }
                    }
                    else
                        sb.Append(row + BREAK);
                }
                else
                {
                    // Final row: the remaining textOne words are fitted with lastLine's width
                    // reserved at the end.
                    string last = TrimString(ref wordsOne, maxWidth, true, lastLine);
                    sb.Append(HttpUtility.HtmlEncode(last));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds one row from the front of words. Extra, when given, is counted in every width
        /// check and appended at the end. Words that fit are set to null. The first word that does
        /// not fit is cut letter by letter when it is the row's first word or the row is the last;
        /// otherwise it is left whole for the next row.
        /// </summary>
        static string TrimString(ref string[] words, int maxWidth, bool isLastRow, string extra)
        {
            StringBuilder sb = new StringBuilder();
            double width = maxWidth * WIDTH_UNIT;
            for (var i = 0; i < words.Length; i++)
            {
                bool isFirstWord = (i == 0);
                bool isLastWord = (i == words.Length - 1);
                string word = words[i];
                // Measures the trimmed candidate row including extra. The test is strict, so a row
                // exactly at the limit does not fit.
                var totalWidth = GetWidthDouble((sb.ToString() + " " + word + " " + extra).Trim());

                if (totalWidth < width)
                {
                    if (isFirstWord == false)
                        sb.Append(SPACE);
                    sb.Append(word);
                    words[i] = null;
                }
                else if (isLastRow || isFirstWord) // cut-off word
                {
                    // Cutting the first word of a row that is not the last stops a word wider than
                    // the row from blocking every row; its fitting prefix is placed and the rest
                    // carries over.
                    for (var j = 0; j < word.Length; j++)
                    {
                        bool isFirstChar = (j == 0);
                        bool isLastChar = (j == word.Length - 1);

                        var letter = word.Substring(j, 1);
                        string separator = null;

                        // On the last row the cut is marked with an ellipsis, except after the
                        // final letter of the final word. A first-word cut on other rows uses
                        // BLANK.
                        if (isLastRow && !(isLastWord && isLastChar))
                            separator = ELLIPSIS;
                        else if (!isLastRow && isFirstWord && !isLastChar)
                            separator = BLANK;

                        StringBuilder together = new StringBuilder();
                        together.Append(sb.ToString());
                        if (isFirstChar) together.Append(SPACE);
                        together.Append(letter + separator);
                        if (extra != null) together.Append(" " + extra);
                        var lineWidth = GetWidthDouble(together.ToString().Trim());


                        // Letters are added while the candidate still fits, counting the separator
                        // and extra. At the first letter that does not fit, or at the word's last
                        // letter, the rest of the word from that letter is left in words[i] and
                        // the separator is appended.
                        if (isLastChar == false && lineWidth < width)
                        {
                            if (isFirstChar)
                                sb.Append(SPACE);
                            sb.Append(letter);
                        }
                        else
                        {
                            words[i] = word.Substring(j).Trim();
                            sb.Append(separator);
                            break;
                        }
                    }
                    // A cut always ends the row.
                    break;
                }
                else
                    break;
            }
            // Extra goes after the words, which is why its width was reserved in each check above.
            if (extra != null) sb.Append(" " + extra);
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Same as Trim, but empty entries are kept when splitting, so repeated spaces survive as
        /// empty words and come back out as spaces.
        /// </summary>
        public static string TrimWithSpace(string text, int maxWidth, int maxRow)
        {
            text = HttpUtility.HtmlDecode(text);

            char[] separator = { ' ' };
            string[] words = text.Split(separator);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < maxRow; i++)
            {
                var isLastRow = (maxRow - 1 == i);
                string row = TrimStringWithSpace(ref words, maxWidth, isLastRow, null);

                sb.Append(HttpUtility.HtmlEncode(row));

                words = words.Where((val, idx) => val != null).ToArray();
                if (isLastRow || words.Length == 0)
                    break;
                else
                    sb.Append(BREAK);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same layout as the two-text Trim, but built with TrimStringWithSpace so spacing in both
        /// texts is kept. The combined row and lastLine are measured without trimming.
        /// </summary>
        public static string TrimWithSpace(string textOne, string textTwo, int maxWidth, int maxRow)
        {
            textOne = HttpUtility.HtmlDecode(textOne);
            textTwo = HttpUtility.HtmlDecode(textTwo);
            var width = maxWidth * WIDTH_UNIT;
            char[] separator = { ' ' };
            string[] wordsOne = textOne.Split(separator);
            string[] wordsTwo = textTwo.Split(separator);

            StringBuilder sb = new StringBuilder();
            string lastLine = TrimStringWithSpace(ref wordsTwo, maxWidth, true, null);
            for (int i = 0; i < maxRow; i++)
            {
                var isLastRow = maxRow - 1 == i;
                var isSecondLastRow = maxRow - 2 == i;
                string row = null;

                if (isLastRow == false)
                {
                    row = TrimStringWithSpace(ref wordsOne, maxWidth, false, null);
                    wordsOne = wordsOne.Where((val, idx) => val != null).ToArray();

                    if (isSecondLastRow)
                    {
                        string separatorLetter = null;
                        try
                        {
                            separatorLetter = wordsOne[0].Substring(0, 1);
                        }
                        catch (IndexOutOfRangeException) { separatorLetter = null; }
                        catch (ArgumentOutOfRangeException) { separatorLetter = null; }
                        if (GetWidthDouble(separatorLetter + ELLIPSIS + " " + lastLine) > width)
                            for (int e = 0; e < 3; e++)
                            {
                                string trimed = row.Substring(0, row.Length - e) + ELLIPSIS;
                                if (GetWidthDouble(trimed) < width)
                                {
                                    row = trimed;
                                    break;
                                }
                            }
                    }

                    row = HttpUtility.HtmlEncode(row);
                    if (wordsOne.Length < 1)
                    {
                        var last = (row + " " + HttpUtility.HtmlEncode(lastLine));
                        if (GetWidthDouble(last) > width)
                        {
                            sb.Append(row + BREAK + HttpUtility.HtmlEncode(lastLine));
                            break;
                        }
                        else
                        {
                            sb.Append(TrimStringWithSpace(ref wordsOne, maxWidth, true, last));
                            break;
                        }
                    }
                    else
                        sb.Append(row + BREAK);
                }
                else
                {
                    string last = TrimStringWithSpace(ref wordsOne, maxWidth, true, lastLine);
                    sb.Append(HttpUtility.HtmlEncode(last));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Like TrimString, but neither the row nor its measured text is trimmed. Leading, trailing
        /// and repeated spaces therefore count toward the width and stay in the result. A null or
        /// empty extra is ignored.
        /// </summary>
        public static string TrimStringWithSpace(ref string[] words, int maxWidth, bool isLastRow, string extra)
        {
            StringBuilder sb = new StringBuilder();
            double width = maxWidth * WIDTH_UNIT;
            for (Int32 i = 0; i < words.Length; i++)
            {
                bool isFirstWord = (i == 0);
                bool isLastWord = (i == words.Length - 1);
                string word = words[i];
                // The first word is measured alone; each later word is measured after the row so
                // far plus one space.
                var totalWidth = GetWidthDouble(JUSTIFY_CHAR + (isFirstWord ? word : sb.ToString() + " " + word) + (extra != null && extra != "" ? " " + extra : ""));

                if (totalWidth < width)
                {
                    if (isFirstWord == false)
                        sb.Append(SPACE);
                    sb.Append(word);
                    words[i] = null;
                }
                else if (isLastRow || isFirstWord) // cut-off word
                {
                    for (var j = 0; j < word.Length; j++)
                    {
                        bool isFirstChar = (j == 0);
                        bool isLastChar = (j == word.Length - 1);

                        var letter = word.Substring(j, 1);
                        string separator = null;

                        if (isLastRow && !(isLastWord && isLastChar))
                            separator = ELLIPSIS;
                        else if (!isLastRow && isFirstWord && !isLastChar)
                            separator = BLANK;

                        StringBuilder together = new StringBuilder();
                        together.Append(sb.ToString());
                        if (isFirstChar) together.Append(SPACE);
                        together.Append(letter + separator);
                        if (extra != null && extra != "") together.Append(" " + extra);
                        var lineWidth = GetWidthDouble(together.ToString());


                        if (isLastChar == false && lineWidth < width)
                        {
                            // A space goes before a cut word only when something is already on the
                            // row.
                            if (sb.ToString() != "" & isFirstChar == true)
                                sb.Append(SPACE);
                            sb.Append(letter);
                        }
                        else
                        {
                            words[i] = word.Substring(j).Trim();
                            sb.Append(separator);
                            break;
                        }
                    }
                    break;
                }
                else
                    break;
            }
            if (extra != null && extra != "") sb.Append(" " + extra);
            return sb.ToString();
        }

        public static Int32 GetWidth(string text)
        {
            // Width in WIDTH_UNIT steps, rounded up: text measuring 40 px gives 40 / 9 = 4.44, so
            // 5.
            return Convert.ToInt32(Math.Ceiling(GetWidthDouble(text) / WIDTH_UNIT));
        }

        /// <summary>
        /// Returns the width Graphics.MeasureString reports for the text, using a 10-point
        /// FONT_FAMILY font on a 1x1 bitmap, rounded to three decimals. A font, bitmap and Graphics
        /// are created and disposed on every call, and the wrapping code calls this once for each
        /// word and each letter it tries.
        /// </summary>
        private static double GetWidthDouble(string text)
        {
            Font font = new Font(FONT_FAMILY, FONT_SIZE);
            Bitmap bmp = new Bitmap(1, 1);
            Graphics graph = Graphics.FromImage(bmp);
            double result = Math.Round(graph.MeasureString(text, font).Width, 3);
            bmp.Dispose();
            graph.Dispose();
            font.Dispose();
            return result;
        }
    }
}
