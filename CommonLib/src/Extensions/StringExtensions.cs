using System.Collections.Generic;

namespace CommonLib.Extensions
{
    public static class StringExtensions
    {
        private const string ELLIPSIS = "...";

        /// <summary>
        /// Cuts text to at most maxRow rows of maxWidth characters, breaking rows at spaces where
        /// it can. Text that does not fit ends in "..." on the last row. Rows are joined by a line
        /// break; the result is plain text (not HTML-encoded).
        /// </summary>
        public static string Trim(this string text, int maxWidth, int maxRow)
        {
            string rest = (text ?? "").Trim();
            var rows = new List<string>();
            while (rest.Length > 0 && rows.Count < maxRow)
            {
                bool lastRow = rows.Count == maxRow - 1;
                if (rest.Length <= maxWidth)
                {
                    rows.Add(rest);
                    rest = "";
                }
                else if (lastRow)
                {
                    int keep = maxWidth > ELLIPSIS.Length ? maxWidth - ELLIPSIS.Length : 0;
                    rows.Add(rest.Substring(0, keep).TrimEnd() + ELLIPSIS);
                    rest = "";
                }
                else
                {
                    int cut = rest.LastIndexOf(' ', maxWidth);
                    cut = cut > 0 ? cut : maxWidth;
                    rows.Add(rest.Substring(0, cut).TrimEnd());
                    rest = rest.Substring(cut).TrimStart();
                }
            }
            return string.Join("\n", rows);
        }
    }
}
