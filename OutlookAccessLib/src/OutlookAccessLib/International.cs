using System.Collections.Generic;
using System.Text;

namespace OutlookAccessLib
{
    /// <summary>
    ///     The "International" helper class.
    /// </summary>
    public static class International
    {
        /// <summary>
        ///     A list of German special characters
        /// </summary>
        private static readonly Dictionary<char, string> SubstituteMap = new Dictionary<char, string>
        {
            {'ä', "ae"},
            {'ö', "oe"},
            {'ü', "ue"},
            {'Ä', "Ae"},
            {'Ö', "Oe"},
            {'Ü', "Ue"},
            {'ß', "ss"}
        };

        /// <summary>
        ///     Generate a string array of spellings. Prepare arrays of strings for easy equal comparison
        /// </summary>
        /// <returns>
        ///     The possibilities.
        /// </returns>
        /// <param name="originalText">
        ///     The original text.
        /// </param>
        public static string[] SpellingOptions(string originalText)
        {
            // The original text is always the first element, even when it is null, empty or
            // whitespace.
            var spellings = new List<string>
            {
                originalText
            };

            if (!string.IsNullOrWhiteSpace(originalText))
            {
                bool replacementFound = false;
                var replacementString = new StringBuilder();

                // Every umlaut and ß is replaced in the same pass, so at most one extra spelling
                // is added. For example, "Müßig" gives "Muessig"; mixed forms are not generated.
                foreach (char c in originalText)
                {
                    if (SubstituteMap.TryGetValue(c, out string r))
                    {
                        replacementString.Append(r);
                        replacementFound = true;
                    }
                    else
                    {
                        replacementString.Append(c);
                    }
                }

                if (replacementFound)
                {
                    // The result has two entries only when a substitution happened; otherwise it
                    // has one.
                    spellings.Add(replacementString.ToString());
                }
            }

            return spellings.ToArray();
        }
    }
}
