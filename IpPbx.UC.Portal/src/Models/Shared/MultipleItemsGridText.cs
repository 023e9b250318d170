/*
 * Renders a list as one comma-separated string: a and b give "a, b", and an empty list gives an
 * empty string. The stored sequence is enumerated again on each GetText call.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.Shared
{
    public class MultipleItemsGridText
    {
        private readonly IEnumerable<string> items;
        private const string Separator = ", ";

        public MultipleItemsGridText(IEnumerable<string> items)
        {
            this.items = items;
        }

        public string GetText()
        {
            return string.Join(Separator, items);
        }
    }
}
