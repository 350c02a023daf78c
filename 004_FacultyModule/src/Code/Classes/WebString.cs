using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web;

namespace FacultyModule.Code.Classes {
    public class WebString {
        private const int FONT_SIZE = 10;
        private const int WIDTH_UNIT = 9; // 字符宽度
        private const string BREAK = "<br/>"; // 换行标签
        private const string ELLIPSIS = "...";
        private const string FONT_FAMILY = "Apple-Gothic, Myriad Pro Light, Arial";
        private const string JUSTIFY_CHAR = "　"; // 全角空格
        private const string SPACE = " "; // 半角空格

        public static string Base64Encode(string value) {
            try {
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
            } catch (Exception) {
                return value;
            }
        }
        public static string Base64Decode(string value) {
            try {
                Decoder decoder = new UTF8Encoding().GetDecoder();
                byte[] byteArray = Convert.FromBase64String(value);
                char[] charArray = new char[decoder.GetCharCount(byteArray, 0, byteArray.Length)];
                decoder.GetChars(byteArray, 0, byteArray.Length, charArray, 0);
                return new string(charArray);
            } catch (Exception) {
                return value;
            }
        }

        public static string JSSafeString(string value) {
            return value.Replace(@"\", @"\\").Replace(@"'", @"\'").Replace("\"", "\\\"").Replace("\r", @"\r").Replace("\n", @"\n").Replace("&lt;", "<").Replace("&gt;", ">").Replace("<", @"\x3C").Replace(">", @"\x3E");
        }

        /// <summary>
        /// Cut given text short, realign words to multiple lines (only support max 2 lines).
        /// If text doesn't fit in the given space, use "..." to end the text.
        /// </summary>
        /// <param name="text">String to trim or align to multiple lines.</param>
        /// <param name="maxWidth">If only 1 row, maxWidth should be the WIDTH of the space. Unit: Number of Charactor. ONE CHINESE CHAR CALCULATE TWO WIDTH.</param>
        /// <param name="maxRow">Max number of line to break the string.</param>
        /// <returns></returns>
        [Obsolete("Trim(string, int, int) containing HttpUtility.HtmlDecode(string) is a bad structure. Use TrimText(string, int, int) without the HttpUtility.HtmlDecode(string). (need to make sure text string is decoded to begin with)")]
        public static string Trim(string text, int maxWidth, int maxRow) {
            // Decoded before measuring so entities count at their shown width, then encoded again
            // per row; the result mixes encoded text with literal "<br/>" tags.
            text = HttpUtility.HtmlDecode(text) ?? "";
            string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < maxRow; i++) {
                bool isLastRow = (maxRow - 1) == i;
                string newLine = TrimString(ref words, maxWidth, isLastRow, null);
                sb.Append(HttpUtility.HtmlEncode(newLine));
                // Drops the words taken by TrimString, leaving the part-word remainder first in
                // the array for the next row.
                words = words.Where((val, idx) => val != null).ToArray();
                if (isLastRow || words.Length == 0) break;
                sb.Append(BREAK);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Cut given text short till last row
        /// <br/>Returns an empty string if <paramref name="text"/> is null.
        /// </summary>
        /// <param name="text">String to trim.</param>
        /// <param name="maxWidth">If only 1 row, maxWidth should be the WIDTH of the space. Unit: Number of Charactor. ONE CHINESE CHAR CALCULATE TWO WIDTH.</param>
        /// <returns>Returns an empty string if list is empty or <paramref name="text"/> is null.</returns>
        /// <remarks>
        /// Output text will only be UriDecoded, NOT HtmlEncoded.
        /// </remarks>
        public static string TrimText(string text, int maxWidth) {
            List<string> lines = TrimText(text, maxWidth, 1);
            if (lines.Count >= 1)
                return lines[0];
            else
                return "";
        }

        /// <summary>
        /// Cut given text short, realign words to multiple lines (only support max 2 lines).
        /// If text doesn't fit in the given space, use "..." to end the text.
        /// <br/>Returns an empty List if <paramref name="text"/> is null.
        /// </summary>
        /// <param name="text">String to trim.</param>
        /// <param name="maxWidth">If only 1 row, maxWidth should be the WIDTH of the space. Unit: Number of Charactor. ONE CHINESE CHAR CALCULATE TWO WIDTH.</param>
        /// <param name="maxRow">Max number of line to break the string. Words will only be added till maxRow.</param>
        /// <returns>Returns a List that represent all the lines in given <paramref name="text"/>.</returns>
        /// <remarks>
        /// Output text will only be UriDecoded, NOT HtmlEncoded.
        /// </remarks>
        public static List<string> TrimText(string text, int maxWidth, int maxRow) {
            List<string> lines = new List<string>();
            // Null input becomes "", which splits to no words, so one empty line is returned.
            if (string.IsNullOrEmpty(text)) text = "";

            string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < maxRow; i++) {
                bool isLastRow = (maxRow - 1) == i;
                string newLine = TrimString(ref words, maxWidth, isLastRow, null);
                lines.Add(newLine);
                words = words.Where((val, idx) => val != null).ToArray();
                if (isLastRow || words.Length == 0) break;
            }
            return lines;
        }

        /// <summary>
        /// Cut given text short, realign words to multiple lines (only support max 2 lines). Second string always in last line.
        /// If text doesn't fit in the given space, use "..." to end the text.
        /// </summary>
        /// <param name="textOne">The larger string to display if space is not enough above the second string</param>
        /// <param name="textTwo">the smaller string to display at the end of display text</param>
        /// <param name="maxWidth">Max number of full char, half char = "term,...".Length / 2</param>
        /// <param name="maxRow">Max number of line to break the string.</param>
        /// <returns></returns>
        [Obsolete("Trim(string, string, int, int) containing HttpUtility.HtmlDecode(string) is a bad structure. Use TrimText(string, string, int, int) without the HttpUtility.HtmlDecode(string). (need to make sure text string is decoded to begin with)")]
        public static string Trim(string textOne, string textTwo, int maxWidth, int maxRow) {
            textOne = HttpUtility.HtmlDecode(textOne) ?? "";
            textTwo = HttpUtility.HtmlDecode(textTwo) ?? "";
            double maxLength = maxWidth * WIDTH_UNIT;
            char[] space = new char[] { ' ' };
            string[] wordsOne = textOne.Split(space, StringSplitOptions.RemoveEmptyEntries);
            string[] wordsTwo = textTwo.Split(space, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sb = new StringBuilder();
            // The second text is cut to a single row up front and then kept whole as the tail of
            // the final row.
            string lastRow = TrimString(ref wordsTwo, maxWidth, true, null);
            for (int i = 0; i < maxRow; i++) {
                bool isLastRow = (maxRow - 1) == i;
                bool isSecLastRow = (maxRow - 2) == i;
                if (isLastRow) {
                    string newRow = TrimString(ref wordsOne, maxWidth, true, lastRow);
                    sb.Append(HttpUtility.HtmlEncode(newRow));
                } else {
                    string retLine = TrimString(ref wordsOne, maxWidth, false, null);
                    wordsOne = wordsOne.Where((val, idx) => val != null).ToArray();
                    if (isSecLastRow) {
                        //test is above row appended with "..." IS full
                        string newLine;
                        // Only the first character of the next leftover word is taken, to test
                        // whether even a short start of the next row would fit before the second
                        // text.
                        try { newLine = wordsOne[0].Substring(0, 1); }
                        catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException) { newLine = null; }
                        // If that test overflows, this row is closed with "..." now, dropping up
                        // to two characters so the ellipsis stays under maxLength.
                        if (GetWidthDouble(newLine + "... " + lastRow) > maxLength) {
                            for (int j = 0; j < 3; j++) {
                                string newRow = retLine.Substring(0, retLine.Length - j) + ELLIPSIS;
                                if (GetWidthDouble(newRow) < maxLength) { retLine = newRow; break; }
                            }
                        }
                    }
                    // Encoded here, as lastRow is below, so the width checks measure encoded
                    // entities such as "&amp;" at their longer length.
                    retLine = HttpUtility.HtmlEncode(retLine);
                    // All of the first text fit on this row: join the second text on the same
                    // line, or put it on a line of its own if the joined width is over maxLength.
                    if (wordsOne.Length < 1) {
                        StringBuilder newRow = new StringBuilder();
                        newRow.Append((retLine + " " + HttpUtility.HtmlEncode(lastRow)).Trim());
                        if (GetWidthDouble(newRow.ToString()) > maxLength) {
                            sb.Append(retLine + BREAK + HttpUtility.HtmlEncode(lastRow));
                            break;
                        }
                        sb.Append(TrimString(ref wordsOne, maxWidth, true, newRow.ToString()));
                        break;
                    }
                    sb.Append(retLine + BREAK);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Cut <paramref name="textOne"/> off completely to make sure that <paramref name="textTwo"/> can be displayed as whole.
        /// <br/>Display only one line. Second string always in last line.
        /// <br/>Returns an empty string if <paramref name="textOne"/> is null.
        /// </summary>
        /// <param name="textOne">The larger string to display if space is not enough above the second string.</param>
        /// <param name="textTwo">The smaller string to display at the end of display text. Have to be HtmlEncoded.</param>
        /// <param name="maxWidth">Max number of full char, half char = "term,...".Length / 2.</param>
        /// <returns></returns>
        /// <remarks>
        /// Output text will only be UriDecoded, NOT HtmlEncoded.
        /// </remarks>
        public static string TrimText(string textOne, string textTwo, int maxWidth) {
            List<string> lines = TrimText(textOne, textTwo, maxWidth, 1);
            if (lines.Count >= 1)
                return lines[0];
            else
                return "";
        }
        /// <summary>
        /// <br/>Cut given text short, realign words to <paramref name="maxRow"/> line(s). Second string always in last line.
        /// If text doesn't fit in the given space, use "..." to end the text.
        /// <br/>Returns an empty List if <paramref name="textOne"/> is null.
        /// </summary>
        /// <param name="textOne">The larger string to display if space is not enough above the second string.</param>
        /// <param name="textTwo">The smaller string to display at the end of display text. Have to be HtmlEncoded.</param>
        /// <param name="maxWidth">Max number of full char, half char = "term,...".Length / 2.</param>
        /// <param name="maxRow">Max number of line to break the string.</param>
        /// <returns></returns>
        /// <remarks>
        /// Output text will only be UriDecoded, NOT HtmlEncoded.
        /// </remarks>
        public static List<string> TrimText(string textOne, string textTwo, int maxWidth, int maxRow) {
            List<string> lines = new List<string>();
            if (string.IsNullOrEmpty(textOne)) textOne = "";
            if (string.IsNullOrEmpty(textTwo)) textTwo = "";

            double maxLength = maxWidth * WIDTH_UNIT;
            char[] space = new char[] { ' ' };
            string[] wordsOne = textOne.Split(space, StringSplitOptions.RemoveEmptyEntries);
            string[] wordsTwo = textTwo.Split(space, StringSplitOptions.RemoveEmptyEntries);
            // Same steps as the obsolete Trim overload, but nothing is encoded and each row is
            // returned as a list item.
            string lastRow = TrimString(ref wordsTwo, maxWidth, true, null);
            for (int i = 0; i < maxRow; i++) {
                bool isLastRow = (maxRow - 1) == i;
                bool isSecLastRow = (maxRow - 2) == i;
                if (isLastRow) {
                    string newRow = TrimString(ref wordsOne, maxWidth, true, lastRow);
                    lines.Add(newRow);
                } else {
                    string retLine = TrimString(ref wordsOne, maxWidth, false, null);
                    wordsOne = wordsOne.Where((val, idx) => val != null).ToArray();
                    if (isSecLastRow) {
                        //test is above row appended with "..." IS full
                        string newLine;
                        // Empty leftover words make the indexer throw and newLine stays null, so
                        // only "... " plus lastRow is measured.
                        try { newLine = wordsOne[0].Substring(0, 1); }
                        catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException) { newLine = null; }
                        if (GetWidthDouble(newLine + "... " + lastRow) > maxLength) {
                            for (int j = 0; j < 3; j++) {
                                // j runs 0 to 2, so at most two characters are dropped; if none of
                                // the three tries is under maxLength, retLine keeps no ellipsis.
                                string newRow = retLine.Substring(0, retLine.Length - j) + ELLIPSIS;
                                if (GetWidthDouble(newRow) < maxLength) { retLine = newRow; break; }
                            }
                        }
                    }
                    // Joined and leftover rows may push the list past maxRow: a row that does not
                    // fit with lastRow adds two entries.
                    if (wordsOne.Length < 1) {
                        string newRow = (retLine + " " + lastRow).Trim();
                        if (GetWidthDouble(newRow) > maxLength) {
                            lines.Add(retLine);
                            lines.Add(lastRow);
                            break;
                        }
                        // wordsOne is empty, so this call only returns newRow with extra appended;
                        // the text is not shortened.
                        string trimmedNewRow = TrimString(ref wordsOne, maxWidth, true, newRow);
                        lines.Add(trimmedNewRow);

                        break;
                    }
                    lines.Add(retLine);
                }
            }
            return lines;
        }

        /// <param name="words">StringArray updated by reference.</param>
        /// <param name="maxWidth">Max number of full char, half char = "term,...".Length / 2</param>
        /// <param name="isLastRow"></param>
        /// <param name="extra">extra string add after end for display.</param>
        /// <returns></returns>
        private static string TrimString(ref string[] words, int maxWidth, bool isLastRow, string extra) {
            StringBuilder sb = new StringBuilder();
            double maxLength = maxWidth * WIDTH_UNIT;
            for (int i = 0; i < words.Length; i++) {
                bool isFirstWord = i == 0;
                bool isLastWord = i == words.Length - 1;
                string word = words[i];
                // A word is taken only while the line so far, a space, the word, a space and any
                // extra string still measure strictly under maxLength; the outer spaces are
                // trimmed off before measuring.
                if (GetWidthDouble(string.Concat(new string[] { sb?.ToString(), SPACE, word, SPACE, extra }).Trim()) < maxLength) {
                    if (!isFirstWord) sb.Append(SPACE);
                    sb.Append(word);
                    // Taken words become null so callers can filter them out and hand only the
                    // leftover words to the next row.
                    words[i] = null; //--> 用過的會先clear
                } else {
                    // A word that does not fit is split by character only on the last row or when
                    // it is the first word, so a row is never empty; otherwise it waits for the
                    // next row.
                    if (isLastRow || isFirstWord) {
                        for (int j = 0; j < word.Length; j++) {
                            bool isFirstChar = j == 0;
                            bool isLastChar = j == word.Length - 1;
                            string charOut = word.Substring(j, 1);
                            string ending = null;
                            // On the last row every cut ends in "..." unless this is the final
                            // character of the final word; on earlier rows ending stays "" and
                            // nothing is added.
                            if (isLastRow && !(isLastWord && isLastChar)) ending = ELLIPSIS;
                            else if (!isLastRow && !isLastChar) ending = "";
                            StringBuilder temp = new StringBuilder();
                            temp.Append(sb);
                            if (isFirstChar) temp.Append(SPACE);
                            temp.Append(charOut + ending);
                            if (!string.IsNullOrEmpty(extra)) temp.Append(SPACE + extra);
                            double fullWidth = GetWidthDouble(temp.ToString().Trim());
                            // The final character is never appended here: reaching it, or running
                            // out of width, stores the remainder back into words[i] and stops the
                            // row.
                            if (!isLastChar && fullWidth < maxLength) {
                                if (isFirstChar) sb.Append(SPACE);
                                sb.Append(charOut);
                            } else {
                                // The remainder starts at the character that did not fit, so the
                                // next row resumes there; on the last row it is left in words and
                                // dropped by the caller.
                                words[i] = word.Substring(j).Trim();
                                sb.Append(ending);
                                break;
                            }
                        }
                        break;
                    } else {
                        break;
                    }
                }
            }
            // Extra is appended even when no word fit, so the second text always shows on the row
            // it was passed to.
            if (!string.IsNullOrEmpty(extra))
                sb.Append(SPACE + extra);
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Cut given text short without displaying any "..."
        /// </summary>
        /// <param name="text">String to trim.</param>
        /// <param name="maxWidth">Max number of full char, half char = "term,...".Length / 2.</param>
        /// <param name="maxRow">Max number of line to break the string.</param>
        /// <returns></returns>
        /// <remarks>
        /// Input text will output as all HtmlEncoded even if no string got trimmed, check HtmlDecode if you dont want the input text to be modified.
        /// </remarks>
        public static string TrimWithSpace(string text, int maxWidth, int maxRow) {
            text = HttpUtility.HtmlDecode(text) ?? "";
            // No RemoveEmptyEntries here, so repeated spaces give empty words and keep their
            // spacing in the output.
            string[] words = text.Split(new char[] { ' ' });
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < maxRow; i++) {
                bool isLastRow = (maxRow - 1) == i;
                string newLine = TrimStringWithSpace(ref words, maxWidth, isLastRow, null);
                sb.Append(HttpUtility.HtmlEncode(newLine));
                words = words.Where((val, idx) => val != null).ToArray();
                if (isLastRow || words.Length == 0) break;
                sb.Append(BREAK);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Cut given text short, realign words to multiple lines (only support max 2 lines). Second string always in last line.
        /// If text doesn't fit in the given space, use "..." to end the text.
        /// </summary>
        /// <param name="textOne">The larger string to display if space is not enough above the second string.</param>
        /// <param name="textTwo">The smaller string to display at the end of display text.</param>
        /// <param name="maxWidth">Max number of full char, half char = "term,...".Length / 2.</param>
        /// <param name="maxRow">Max number of line to break the string.</param>
        /// <returns></returns>
        public static string TrimWithSpace(string textOne, string textTwo, int maxWidth, int maxRow) {
            textOne = HttpUtility.HtmlDecode(textOne) ?? "";
            textTwo = HttpUtility.HtmlDecode(textTwo) ?? "";
            double maxLength = maxWidth * WIDTH_UNIT;
            string[] wordsOne = textOne.Split(new char[] { ' ' });
            string[] wordsTwo = textTwo.Split(new char[] { ' ' });
            StringBuilder sb = new StringBuilder();
            string lastRow = TrimStringWithSpace(ref wordsTwo, maxWidth, true, null);
            for (int i = 0; i < maxRow; i++) {
                bool isLastRow = (maxRow - 1) == i;
                bool isSecLastRow = (maxRow - 2) == i;
                if (isLastRow) {
                    string newRow = TrimStringWithSpace(ref wordsOne, maxWidth, true, lastRow);
                    sb.Append(HttpUtility.HtmlEncode(newRow));
                } else {
                    string retLine = TrimStringWithSpace(ref wordsOne, maxWidth, false, null);
                    wordsOne = wordsOne.Where((val, idx) => val != null).ToArray();
                    if (isSecLastRow) {
                        //test is above row appended with "..." IS full
                        string newLine;
                        try { newLine = wordsOne[0].Substring(0, 1); }
                        catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException) { newLine = null; }
                        if (GetWidthDouble(newLine + "... " + lastRow) > maxLength) {
                            for (int j = 0; j < 3; j++) {
                                string newRow = retLine.Substring(0, retLine.Length - j) + ELLIPSIS;
                                if (GetWidthDouble(newRow) < maxLength) { retLine = newRow; break; }
                            }
                        }
                    }
                    retLine = HttpUtility.HtmlEncode(retLine);
                    if (wordsOne.Length < 1) {
                        // Not trimmed as in Trim, so an empty retLine leaves a leading space in
                        // the measured and returned row.
                        string newRow = retLine + " " + HttpUtility.HtmlEncode(lastRow);
                        if (GetWidthDouble(newRow) > maxLength) {
                            sb.Append(retLine + BREAK + HttpUtility.HtmlEncode(lastRow));
                            break;
                        }
                        sb.Append(TrimStringWithSpace(ref wordsOne, maxWidth, true, newRow));
                        break;
                    }
                    sb.Append(retLine + BREAK);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Like TrimString, but the width is measured untrimmed and the first word is not given a
        /// leading space, so original spacing is kept.
        /// </summary>
        public static string TrimStringWithSpace(ref string[] words, int maxWidth, bool isLastRow, string extra) {
            StringBuilder sb = new StringBuilder();
            double maxLength = maxWidth * WIDTH_UNIT;
            for (int i = 0; i < words.Length; i++) {
                bool isFirstWord = i == 0;
                bool isLastWord = i == words.Length - 1;
                string word = words[i];
                string testTemp = (sb?.ToString() ?? "") + (isFirstWord ? "" : SPACE) + word;
                // Adds a separating space only after the first word, so no trim is needed before
                // measuring.
                if (GetWidthDouble(testTemp + (!string.IsNullOrEmpty(extra) ? SPACE + extra : "")) < maxLength) {
                    if (!isFirstWord) sb.Append(SPACE);
                    sb.Append(word);
                    words[i] = null;
                } else {
                    if (isLastRow || isFirstWord) {
                        for (int j = 0; j < word.Length; j++) {
                            bool isFirstChar = j == 0;
                            bool isLastChar = j == word.Length - 1;
                            string charOut = word.Substring(j, 1);
                            string ending = null;
                            if (isLastRow && !(isLastWord && isLastChar)) ending = ELLIPSIS;
                            else if (!isLastRow && !isLastChar) ending = "";
                            StringBuilder temp = new StringBuilder();
                            temp.Append(sb);
                            if (isFirstChar) temp.Append(SPACE);
                            temp.Append(charOut + ending);
                            if (!string.IsNullOrEmpty(extra)) temp.Append(SPACE + extra);
                            double fullWidth = GetWidthDouble(temp.ToString());
                            if (!isLastChar && fullWidth < maxLength) {
                                // A space is added only when text is already in the row, unlike
                                // TrimString, which relies on the final Trim.
                                if (sb.ToString() != "" && isFirstChar) sb.Append(SPACE);
                                sb.Append(charOut);
                            } else {
                                words[i] = word.Substring(j).Trim();
                                sb.Append(ending);
                                break;
                            }
                        }
                        break;
                    } else {
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(extra))
                sb.Append(SPACE + extra);
            // Returned untrimmed, so spaces from empty words are kept.
            return sb.ToString();
        }

        /// <summary>
        /// Count how many full characters can fit in the given string.
        /// </summary>
        /// <param name="text">String to count character from.</param>
        /// <returns>Count of full width charactors that can fit in a space.</returns>
        public static int GetWidth(string text) {
            // Pixel width in width units, rounded up: 20 px gives ceil(20 / 9) = 3.
            return Convert.ToInt32(Math.Ceiling(GetWidthDouble(text) / WIDTH_UNIT));
        }

        /// <summary>
        /// Calculate the exact display pixel of the given text with browser behaviour and font.
        /// </summary>
        /// <param name="text">String to count character from.</param>
        /// <returns></returns>
        private static double GetWidthDouble(string text) {
            // A new font, bitmap and graphics object on every call; the 1 x 1 bitmap only supplies
            // a drawing surface for measuring.
            Font font = new Font(FONT_FAMILY, FONT_SIZE);
            Bitmap bitmap = new Bitmap(1, 1);
            Graphics graphics = Graphics.FromImage(bitmap);
            // Width is rounded to 3 decimals, so strict "< maxLength" tests compare rounded
            // values.
            double result = Convert.ToDouble(Math.Round(graphics.MeasureString(text, font).Width, 3));
            bitmap.Dispose();
            graphics.Dispose();
            font.Dispose();
            return result;
        }
    }
}
