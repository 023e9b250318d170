// Stand-in of the Outlook object model (Microsoft.Office.Interop.Outlook), outside code that can't
// be had: the Jet filter of Items.Restrict, as far as the add-ins write it: comparisons of
// [Property] with a quoted or plain value, joined by AND and OR, with parentheses.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Outlook
{
    internal class ItemFilter
    {
        private static readonly Regex Token = new Regex(@"\s*(\(|\)|\[[^\]]+\]|<=|>=|<>|=|<|>|'[^']*'|[^\s()]+)");
        private readonly string[] tokens;
        private int position;

        private ItemFilter(string filter)
        {
            var matches = Token.Matches(filter);
            tokens = new string[matches.Count];
            for (var i = 0; i < matches.Count; i++)
            {
                tokens[i] = matches[i].Groups[1].Value;
            }
        }

        public static Func<OutlookItemBase, bool> Parse(string filter)
        {
            var parser = new ItemFilter(filter);
            var predicate = parser.Or();
            if (parser.position != parser.tokens.Length)
            {
                throw new System.Runtime.InteropServices.COMException("Cannot parse condition: " + filter, unchecked((int)0x80020009));
            }

            return predicate;
        }

        private string Peek() => position < tokens.Length ? tokens[position] : null;

        private string Next() => tokens[position++];

        private Func<OutlookItemBase, bool> Or()
        {
            var left = And();
            while (string.Equals(Peek(), "OR", StringComparison.OrdinalIgnoreCase))
            {
                Next();
                var l = left;
                var right = And();
                left = item => l(item) || right(item);
            }

            return left;
        }

        private Func<OutlookItemBase, bool> And()
        {
            var left = Comparison();
            while (string.Equals(Peek(), "AND", StringComparison.OrdinalIgnoreCase))
            {
                Next();
                var l = left;
                var right = Comparison();
                left = item => l(item) && right(item);
            }

            return left;
        }

        private Func<OutlookItemBase, bool> Comparison()
        {
            if (Peek() == "(")
            {
                Next();
                var inner = Or();
                Next();
                return inner;
            }

            var property = Next().Trim('[', ']');
            var op = Next();
            var literal = Next().Trim('\'');
            return item =>
            {
                // A property the item type lacks gives null here and is compared as an empty
                // string, whereas Outlook rejects such a filter as not valid.
                var value = item.GetType().GetProperty(property)?.GetValue(item, null);
                int compared;
                if (value is DateTime date)
                {
                    compared = date.CompareTo(DateTime.Parse(literal, CultureInfo.CurrentCulture));
                }
                else if (value is Enum || value is int)
                {
                    compared = Convert.ToInt32(value).CompareTo(int.Parse(literal, CultureInfo.InvariantCulture));
                }
                else
                {
                    compared = string.Compare(Convert.ToString(value, CultureInfo.CurrentCulture), literal, StringComparison.OrdinalIgnoreCase);
                }

                switch (op)
                {
                    case "=": return compared == 0;
                    case "<>": return compared != 0;
                    case "<": return compared < 0;
                    case "<=": return compared <= 0;
                    case ">": return compared > 0;
                    default: return compared >= 0;
                }
            };
        }
    }
}
