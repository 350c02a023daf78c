/*
 * Builds display strings for names, optional codes and timestamps. Names can be joined as "first
 * last" or "last, first", with the first name optionally cut to an initial and a parenthesized
 * code appended. The trimmed variants pass the joined text through Trim and TrimString, which call
 * GetWidthDouble to measure the rendered text and shorten it with "...". All members are static
 * and share no state.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using FacultyModule.Code.Enums;

namespace FacultyModule.Code.Services
{
    public class FormatService
    {
        /// <summary>
        /// Each name part is trimmed, and the two are joined by a space only when a first name was
        /// given; null or empty parts are skipped, so two missing parts give "".
        /// </summary>
        public static string FormatName(string firstName, string lastName)
        {
            var name = "";
            var space = false;

            if (!string.IsNullOrEmpty(firstName))
            {
                name += firstName.Trim();
                space = true;
            }

            if (!string.IsNullOrEmpty(lastName))
            {
                if (space)
                {
                    name += " ";
                }

                name += lastName.Trim();
            }

            return name;
        }

        public static string FormatProviderName(string firstName, string lastName, string code)
        {
            var name = FormatName(firstName, lastName);

            // The code is not trimmed. It is wrapped in parentheses and preceded by a space only
            // when a name exists, so an empty name with code "C1" gives "(C1)".
            if (!string.IsNullOrEmpty(code))
            {
                if (!string.IsNullOrEmpty(name))
                {
                    name += " ";
                }

                name = name + "(" + code + ")";
            }

            return name;
        }

        public static string FormatDateTime(DateTime? dateTime)
        {
            if (dateTime.HasValue)
            {
                // The invariant culture keeps the month abbreviation independent of the thread
                // culture, and ToUpper capitalizes it; a null value falls through to "".
                return dateTime.Value.ToString("MMM dd, yyyy HH:mm", CultureInfo.InvariantCulture).ToUpper();
            }

            return "";
        }

        public static string GetShortName(string firstName, string lastName, NameFormatType format)
        {
            // A first name that is null, empty or only whitespace becomes ""; otherwise it becomes
            // its first character plus a period. For example, "Alpha" and "Beta" give "A. Beta" in
            // FirstName order and "Beta, A." in LastName order, and any other enum value leaves
            // "".
            firstName = string.IsNullOrEmpty(firstName) ? "" : (string.IsNullOrEmpty(firstName.Trim()) ? "" : firstName.Trim().Substring(0, 1) + ".");
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();

            var fullName = "";

            switch (format)
            {
                case NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }

            return fullName;
        }

        public static string GetShortName(string firstName, string lastName, string code, NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" : (string.IsNullOrEmpty(firstName.Trim()) ? "" : firstName.Trim().Substring(0, 1) + ".");
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();
            // The code is joined after the name with a space, so "Beta, A." becomes "Beta, A.
            // (C1)". With no names the result is just "(C1)", because ConcatenateText drops empty
            // parts.
            code = string.IsNullOrEmpty(code) ? "" : "(" + code.Trim() + ")";

            var fullName = "";

            switch (format)
            {
                case NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }

            fullName = ConcatenateText(fullName, code, " ");

            return fullName;
        }

        /// <summary>
        /// No pre-trimming is needed here, because ConcatenateText trims both parts and treats null
        /// or whitespace-only values as absent.
        /// </summary>
        public static string GetFullName(string firstName, string lastName, NameFormatType format)
        {
            var fullName = "";

            switch (format)
            {
                case NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }

            return fullName;
        }

        public static string GetFullName(string firstName, string lastName, string code, NameFormatType format)
        {
            // A null or empty code is passed through unchanged, and ConcatenateText then leaves it
            // out.
            if (!string.IsNullOrEmpty(code))
            {
                code = "(" + code.Trim() + ")";
            }

            return ConcatenateText(GetFullName(firstName, lastName, format), code, " ");
        }

        public static string GetTrimmedShortName(string firstName, string lastName, double width, NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" : (string.IsNullOrEmpty(firstName.Trim()) ? "" : firstName.Trim().Substring(0, 1) + ".");
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();

            var fullName = "";

            // In FirstName order the joined string is shortened as a whole, so the initial itself
            // can be cut. In LastName order the private Trim keeps the initial as a fixed suffix
            // and shortens only the last name.
            switch (format)
            {
                case NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    fullName = Trim(fullName, width);
                    break;
                case NameFormatType.LastName:
                    fullName = Trim(lastName, firstName, width, ", ");
                    break;
            }

            return fullName;
        }

        public static string GetTrimmedShortName(string firstName, string lastName, string code, double width, NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" : (string.IsNullOrEmpty(firstName.Trim()) ? "" : firstName.Trim().Substring(0, 1) + ".");
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();
            // The leading space vanishes when the private Trim splits text2 on spaces, and it is
            // put back through the separator argument.
            code = string.IsNullOrEmpty(code) ? "" : " (" + code.Trim() + ")";

            var fullName = "";

            switch (format)
            {
                case NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    fullName = Trim(fullName, code, width, " ");
                    break;
                case NameFormatType.LastName:
                    // The initial and the code form one protected suffix, for example "A. (C1)",
                    // so only the last name shrinks: "Bet..., A. (C1)".
                    fullName = Trim(lastName, firstName + code, width, ", ");
                    break;
            }

            return fullName;
        }

        public static string GetTrimmedFullName(string firstName, string lastName, double width, NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" : firstName.Trim();
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();

            var fullName = "";

            switch (format)
            {
                case NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }

            // The full first name is kept here, and the whole joined string is shortened, so the
            // end of either part can be cut.
            fullName = Trim(fullName, width);

            return fullName;
        }

        public static string GetTrimmedFullName(string firstName, string lastName, string code, double width, NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" : firstName.Trim();
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();
            code = string.IsNullOrEmpty(code) ? "" : " (" + code.Trim() + ")";

            var fullName = "";

            switch (format)
            {
                case NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }

            // The code is passed as the protected suffix, so it stays whole while the name before
            // it is shortened.
            fullName = Trim(fullName, code, width, " ");

            return fullName;
        }

        private static double GetWidthDouble(string text)
        {
            // The text is measured with GDI+ at size 10 on a 1x1 bitmap and rounded to three
            // decimals. The objects are created and disposed on every call, and TrimString calls
            // this method per word and per character, so the cost grows with text length.
            var font = new Font("Apple-Gothic, Myriad Pro Light, Arial", 10);
            var bitmap = new Bitmap(1, 1);
            var g = Graphics.FromImage(bitmap);
            var width = Convert.ToDouble(Math.Round(g.MeasureString(text, font).Width, 3));

            bitmap.Dispose();
            g.Dispose();
            font.Dispose();

            return width;
        }

        private static string ConcatenateText(string text1, string text2, string concat)
        {
            // Whitespace-only parts trim to empty and count as missing. For example, ("Beta",
            // "A.", ", ") gives "Beta, A.", ("", "A.", ", ") gives "A.", and two empty parts give
            // "".
            text1 = string.IsNullOrEmpty(text1) ? null : text1.Trim();
            text2 = string.IsNullOrEmpty(text2) ? null : text2.Trim();

            string result = "";

            if (!string.IsNullOrEmpty(text1) && !string.IsNullOrEmpty(text2))
            {
                result = text1 + concat + text2;
            }
            else if (!string.IsNullOrEmpty(text1))
            {
                result = text1;
            }
            else if (!string.IsNullOrEmpty(text2))
            {
                result = text2;
            }

            return result;
        }

        public static string Trim(string text, double maxWidth)
        {
            var separators = new[] { ' ' };
            // Splitting with RemoveEmptyEntries collapses runs of spaces into one. The text must
            // not be null, since Split is called on it directly.
            var words = text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            var sb = new StringBuilder();

            var ts = TrimString(words, maxWidth, null);

            sb.Append(ts);

            return sb.ToString();
        }

        private static string Trim(string text1, string text2, double maxWidth, string separator)
        {
            // With a blank text1 the separator is cleared, so the result cannot start with ", ";
            // TrimString then returns just the shortened text2.
            if (text1.Trim() == "")
            {
                separator = "";
            }

            var separators = new[] { ' ' };
            var words1 = text1.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            var words2 = text2.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            var sb = new StringBuilder();

            // text2 is first shortened on its own to fit maxWidth. It then becomes the fixed
            // suffix, after the separator, while text1 is shortened to fit in front of it.
            var ts1 = TrimString(words2, maxWidth, null);
            var ts2 = TrimString(words1, maxWidth, separator + ts1);

            sb.Append(ts2);

            return sb.ToString();
        }

        private static string TrimString(string[] words, double maxWidth, string extra)
        {
            var stringBuilder = new StringBuilder();
            // Measured widths are compared with this scaled limit, not with maxWidth itself; a
            // maxWidth of 10 allows measured widths under 90.
            var width = maxWidth * 9;

            for (int i = 0; i < words.Length; i++)
            {
                bool first = (i == 0);
                bool last = (i == words.Length - 1);

                var word = words[i];

                // The test includes extra, so room is kept for the suffix, and the comparison is
                // strict, so a width equal to the limit does not fit.
                if (GetWidthDouble((stringBuilder + " " + word + extra).Trim()) < width)
                {
                    if (!first)
                    {
                        stringBuilder.Append(" ");
                    }

                    stringBuilder.Append(word);
                    // Nulling marks the word as used, but the array is not read again in this
                    // method.
                    words[i] = null;
                }
                else
                {
                    // The first word that does not fit is cut character by character. The break
                    // after this loop then ends the outer loop, so every later word is dropped.
                    for (var j = 0; j < word.Length; j++)
                    {
                        var firstChar = (j == 0);
                        var lastChar = (j == word.Length - 1);
                        var wordChar = word.Substring(j, 1);
                        string extraWord = null;

                        // "..." follows every candidate character except the last character of the
                        // last word.
                        if (!last || !lastChar)
                        {
                            extraWord = "...";
                        }

                        var sb = new StringBuilder();
                        sb.Append(stringBuilder.ToString());

                        if (firstChar)
                        {
                            // The cut word needs a space after the words already kept; if it is
                            // the first word, the final Trim removes that leading space.
                            sb.Append(" ");
                        }

                        sb.Append(wordChar + extraWord);

                        if (extra != null)
                        {
                            sb.Append(extra);
                        }

                        var w = GetWidthDouble(sb.ToString().Trim());

                        if (!lastChar && w < width)
                        {
                            if (firstChar)
                            {
                                stringBuilder.Append(" ");
                            }

                            stringBuilder.Append(wordChar);
                        } else
                        {
                            // When the candidate is too wide, or the loop reaches the word's last
                            // character, the loop stops and extraWord is appended: the ellipsis,
                            // or nothing for the final character of the final word.
                            words[i] = word.Substring(j).Trim();
                            stringBuilder.Append(extraWord);

                            break;
                        }
                    }

                    break;
                }
            }

            // extra is appended whether or not it fits, so the suffix is always present, even when
            // it alone exceeds the limit.
            if (extra != null)
            {
                stringBuilder.Append(extra);
            }

            // The final Trim removes the leading space a cut first word can add. With no words the
            // result is extra trimmed, or "" when extra is null.
            return stringBuilder.ToString().Trim();
        }
    }
}
