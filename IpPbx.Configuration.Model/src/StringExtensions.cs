namespace IpPbx.Configuration.Model
{
    public static class StringExtensions
    {
        /// <summary>
        /// One CSV field: the value in double quotes, each quote in it doubled. Null gives an
        /// empty field ("").
        /// </summary>
        public static string EscapeCsv(this string value)
        {
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }
}
