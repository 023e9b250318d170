namespace IpPbx.UC.Common
{
    /// <summary>
    /// Text helpers for HTML written from code.
    /// </summary>
    public static class HtmlHelpers
    {
        /// <summary>The text with its double quotes as HTML entities, to sit inside a quoted attribute or script string.</summary>
        public static string EscapeHtmlQuotes(string text)
        {
            return text?.Replace("\"", "&quot;");
        }
    }
}
