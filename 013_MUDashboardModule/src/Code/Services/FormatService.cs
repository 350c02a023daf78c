/*
 * Builds display strings for people and dates: names in first-name-first or last-name-first order,
 * optional initials and parenthesised codes, an upper-cased invariant timestamp, and width-limited
 * variants. The width-limited methods assemble the name parts, split them into space-separated
 * words and hand them to TrimString. TrimString grows the output word by word, then character by
 * character, and measures each candidate with GDI+ through GetWidthDouble until it would reach the
 * limit, closing with "...". The two-part Trim shortens a trailing piece such as an initial or
 * code on its own first, then includes it as reserved text in every measurement of the leading
 * piece. All members are static and keep no state.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace MUDashboardModule.Code.Services
{
    public class FormatService
    {
        /// <summary>
        /// Joins the trimmed first and last name with one space, leaving the space out when either
        /// part is null or empty; two null parts give "".
        /// </summary>
        public static string FormatName(string firstName, string lastName)
        {
            var fullname = "";
            var concat = false;

            if (!string.IsNullOrEmpty(firstName))
            {
                fullname += firstName.Trim();
                concat = true;
            }

            if (!string.IsNullOrEmpty(lastName))
            {
                if (concat) fullname += " ";
                fullname += lastName.Trim();
            }

            return fullname;
        }

        public static string FormatProviderName(string firstName, string lastName, string code)
        {
            // Adds the code in parentheses after the name, so ("Ann", "Lee", "D7") gives "Ann Lee
            // (D7)" and (null, null, "D7") gives "(D7)"; the code itself is not trimmed.
            var fullname = FormatName(firstName, lastName);

            if (!string.IsNullOrEmpty(code))
            {
                if (!string.IsNullOrEmpty(fullname)) fullname += " ";
                fullname = fullname + "(" + code + ")";
            }

            return fullname;
        }

        public static string FormatDateTime(DateTime? dateTime)
        {
            // Null gives "". The invariant culture fixes the month abbreviations whatever the
            // server culture is, ToUpper turns them into capitals, and HH gives a 24-hour clock.
            return dateTime != null ? dateTime.Value.ToString("MMM dd, yyyy HH:mm", CultureInfo.InvariantCulture).ToUpper() : "";
        }

        public static string GetShortName(string firstName, string lastName, Enums.NameFormatType format)
        {
            // Reduces the first name to its first non-blank character plus a period, so " Ann "
            // becomes "A."; null or whitespace-only becomes "".
            firstName = string.IsNullOrEmpty(firstName) ? "" : 
                string.IsNullOrEmpty(firstName.Trim()) ? "" : 
                firstName.Trim().Substring(0, 1) + ".";
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();

            var shortName = "";

            // FirstName order gives "A. Lee" and LastName order gives "Lee, A."; any other enum
            // value leaves the result "".
            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    shortName = ConcatenateText(firstName, lastName, " ");
                    break;
                case Enums.NameFormatType.LastName:
                    shortName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }

            return shortName;
        }

        public static string GetShortName(string firstName, string lastName, string code, Enums.NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" :
                string.IsNullOrEmpty(firstName.Trim()) ? "" :
                firstName.Trim().Substring(0, 1) + ".";
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();
            code = string.IsNullOrEmpty(code) ? "" : "(" + code.Trim() + ")";

            var shortName = "";

            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    shortName = ConcatenateText(firstName, lastName, " ");
                    break;
                case Enums.NameFormatType.LastName:
                    shortName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }
            // Appended after the ordering so the code always ends the result, as in "Lee, A.
            // (D7)"; ConcatenateText drops the space when either side is empty.
            shortName = ConcatenateText(shortName, code, " ");

            return shortName;
        }

        public static string GetFullName(string firstName, string lastName, Enums.NameFormatType format)
        {
            var fullName = "";

            // ConcatenateText trims both parts, so ("Ann ", " Lee", LastName) gives "Lee, Ann".
            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case Enums.NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }
            return fullName;
        }

        /// <summary>
        /// Includes preferred name in format
        /// </summary>
        public static string GetFullNamePreferred(string firstName, string lastName, string preferred, Enums.NameFormatType format)
        {
            // The preferred name is added only when it differs from the first name after both are
            // trimmed, so ("Robert", "Lee", "Bob", FirstName) gives "Robert (Bob) Lee", while
            // "Bob"/"Bob" adds nothing. With a non-empty preferred name, firstName must not be
            // null because Trim is called on it.
            var updatedFirstName = firstName;
            if (!string.IsNullOrEmpty(preferred) && firstName.Trim() != preferred.Trim())
            {
                updatedFirstName = updatedFirstName + " (" + preferred + ")";
            }

            var fullName = "";

            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    fullName = ConcatenateText(updatedFirstName, lastName, " ");
                    break;
                case Enums.NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, updatedFirstName, ", ");
                    break;
            }
            return fullName;
        }

        public static string GetFullName(string firstName, string lastName, string code, Enums.NameFormatType format)
        {
            // A non-empty code is trimmed and wrapped, then joined after the ordered full name by
            // one space, as in "Ann Lee (D7)".
            if (!string.IsNullOrEmpty(code))
            {
                code = "(" + code.Trim() + ")";
            }

            return ConcatenateText(GetFullName(firstName, lastName, format), code, " ");
        }

        public static string GetTrimmedShortName(string firstName, string lastName, double width, Enums.NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" :
                string.IsNullOrEmpty(firstName.Trim()) ? "" :
                firstName.Trim().Substring(0, 1) + ".";
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();

            var shortName = "";

            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    shortName = ConcatenateText(firstName, lastName, " ");
                    // In first-name order the whole "A. Lee" string is shortened from its end.
                    shortName = Trim(shortName, width);
                    break;
                case Enums.NameFormatType.LastName:
                    // In last-name order the initial is reserved after ", " and only the last name
                    // is shortened, so "Leonard" can become "Leo..., A.".
                    shortName = Trim(lastName, firstName, width, ", ");
                    break;
            }

            return shortName;
        }

        public static string GetTrimmedShortName(string firstName, string lastName, string code, double width, Enums.NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" :
                string.IsNullOrEmpty(firstName.Trim()) ? "" :
                firstName.Trim().Substring(0, 1) + ".";
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();
            // The leading space separates the code from the initial when the two are joined as
            // firstName + code in last-name order, giving "A. (D7)".
            code = string.IsNullOrEmpty(code) ? "" : " (" + code.Trim() + ")";

            var shortName = "";

            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    // In first-name order the code is reserved and the initial and last name are
                    // shortened before it. In last-name order the initial and code together are
                    // reserved, so the result looks like "Leo..., A. (D7)".
                    shortName = Trim(ConcatenateText(firstName, lastName, " "), code, width, " ");
                    break;
                case Enums.NameFormatType.LastName:
                    shortName = Trim(lastName, firstName + code, width, ", ");
                    break;
            }
            

            return shortName;
        }

        public static string GetTrimmedFullName(string firstName, string lastName, double width, Enums.NameFormatType format)
        {
            // Full first names are kept here instead of initials; blank parts become "".
            firstName = string.IsNullOrEmpty(firstName) ? "" : firstName.Trim();
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();

            var fullName = "";

            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case Enums.NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }
            // The finished string is shortened from its end, so in last-name order the first name
            // is cut before the last name.
            fullName = Trim(fullName, width);
            
            return fullName;
        }

        public static string GetTrimmedFullName(string firstName, string lastName, string code, double width, Enums.NameFormatType format)
        {
            firstName = string.IsNullOrEmpty(firstName) ? "" : firstName.Trim();
            lastName = string.IsNullOrEmpty(lastName) ? "" : lastName.Trim();
            code = string.IsNullOrEmpty(code) ? "" : " (" + code.Trim() + ")";

            var fullName = "";

            switch (format)
            {
                case Enums.NameFormatType.FirstName:
                    fullName = ConcatenateText(firstName, lastName, " ");
                    break;
                case Enums.NameFormatType.LastName:
                    fullName = ConcatenateText(lastName, firstName, ", ");
                    break;
            }
            // Only the name is shortened; the code is trimmed on its own and then reserved after a
            // space, so it stays at the end.
            fullName = Trim(fullName, code, width, " ");

            return fullName;
        }

        /// <summary>
        /// Measures text as GDI+ would draw it in a 10-point font on a throwaway 1x1 bitmap and
        /// rounds it to three decimals. The font, bitmap and graphics are created and disposed on
        /// every call, and TrimString calls this once for each word and each character it tests.
        /// </summary>
        private static double GetWidthDouble(string text)
        {
            using (var font = new Font("Apple-Gothic, Myriad Pro Light, Arial", 10))
            using (var fakeImage = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(fakeImage))
            {
                return Math.Round(graphics.MeasureString(text, font).Width, 3);
            }
        }

        private static string ConcatenateText(string text1, string text2, string concat)
        {
            // Whitespace-only parts are treated like empty ones after trimming, so ("Lee", "  ",
            // ", ") gives "Lee" rather than "Lee, ".
            text1 = string.IsNullOrEmpty(text1) ? null : text1.Trim();
            text2 = string.IsNullOrEmpty(text2) ? null : text2.Trim();

            var text = "";
            if (!string.IsNullOrEmpty(text1) && !string.IsNullOrEmpty(text2))
            {
                text = text1 + concat + text2;
            }
            else if (!string.IsNullOrEmpty(text1))
            {
                text = text1;
            }
            else if(!string.IsNullOrEmpty(text2))
            {
                text = text2;
            }

            return text;
        }

        public static string Trim(string text, double maxWidth)
        {
            var separator = new[]{' '};
            // Empty entries are removed, so runs of spaces collapse to one in the output; text
            // must not be null.
            var words = text.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            var concatenate = new StringBuilder();

            var trimmedString = TrimString(words, maxWidth, null);
            concatenate.Append(trimmedString);

            return concatenate.ToString();
        }

        private static string Trim(string text1, string text2, double maxWidth, string separator)
        {
            // A blank first part drops the separator so the result does not start with ", ".
            if (text1.Trim() == "")
                separator = "";

            var separatorArr = new[]{' '};
            var words1 = text1.Split(separatorArr, StringSplitOptions.RemoveEmptyEntries);
            var words2 = text2.Split(separatorArr, StringSplitOptions.RemoveEmptyEntries);

            var concatenate = new StringBuilder();
            // The second part is shortened alone against the full width first. That shortened
            // text, with the separator in front, then becomes the reserved tail that every
            // measurement of the first part includes, so the first part absorbs the cut.
            var trimmedString2 = TrimString(words2, maxWidth, null);

            var trimmedString = TrimString(words1, maxWidth, separator + trimmedString2);
            concatenate.Append(trimmedString);

            return concatenate.ToString();
        }

        private static string TrimString(string[] words, double maxWidth, string extra)
        {
            var concatenate = new StringBuilder();
            // Widths are compared against maxWidth times 9, so a maxWidth of 20 allows a measured
            // width below 180; the comparison is strict.
            var fakeMaxWidth = maxWidth * 9;
            
            for (var i = 0; i < words.Length; i++)
            {
                var isFirst = i == 0;
                var isLast = i == words.Length - 1;

                var word = words[i];
                // Whole words are accepted while the accumulated text plus the word and the
                // reserved extra measures under the limit. Each accepted entry in words is set to
                // null, which changes the caller's array.
                if (GetWidthDouble((concatenate + " " + word + extra).Trim()) < fakeMaxWidth)
                {
                    if (!isFirst) concatenate.Append(" ");
                    concatenate.Append(word);
                    words[i] = null;
                }
                else
                {
                    // The first word that does not fit is added one character at a time, and each
                    // candidate is measured with a trailing "..." and the extra. The loop stops at
                    // the first character that would overflow or at the word's last character,
                    // then the outer break drops all later words. With "Alexandra Leonard", where
                    // "Alexandra" fits but the whole does not, the result is like "Alexandra
                    // Leo...".
                    for (int j = 0; j < word.Length; j++)
                    {
                        var isStart = j == 0;
                        var isEnd = j == word.Length - 1;

                        var c = word.Substring(j, 1);

                        string threedots = null;
                        // No ellipsis is added at the final character of the final word.
                        if(!isLast||!isEnd)
                        {
                            threedots = "...";    
                        }
                        
                        var checkString = new StringBuilder();
                        checkString.Append(concatenate.ToString());
                        if (isStart) checkString.Append(" ");
                        checkString.Append(c + threedots);
                        if (extra != null) checkString.Append(extra);

                        var baseValue = GetWidthDouble(checkString.ToString().Trim());
                        if (isEnd == false && baseValue < fakeMaxWidth)
                        {
                            if (isStart) concatenate.Append(" ");
                            concatenate.Append(c);
                        }
                        else
                        {
                            // The cut word's slot in words keeps its unused remainder.
                            words[i] = word.Substring(j).Trim();
                            concatenate.Append(threedots);
                            break;
                        }
                    }
                    break;
                }
            }
            // The extra is appended after the cut so the reserved tail always ends the result,
            // even when no word fits; an empty words array yields just the trimmed extra.
            if (extra != null) concatenate.Append(extra);

            return concatenate.ToString().Trim();
        }
    }
}
