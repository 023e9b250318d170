/*
 * String list whose ToString joins its items with semicolons through asSeparatedString.
 */
using System.Collections.Generic;
using System.Text;
using TorroTia.Container;
namespace TorveRia.Proxies
{
    public class SStringList : List<string>

    {
        public SStringList()
            :
            base()
        {
        }
        internal SStringList(string[] strings)
            :
            base(strings)
        {
        }
        public string asSeparatedString(string separator)
        {
            StringBuilder sb = new StringBuilder(300);

            foreach (string s in this)
            {
                // The check tests the builder's length, not the item position, so leading empty
                // strings add nothing: {"", "b"} with ";" gives "b", while {"a", ""} gives "a;".
                if (sb.Length > 0)
                    sb.Append(separator);
                sb.Append(s);
            }
            return sb.ToString();
        }
        public override string ToString()
        {
            return asSeparatedString(";");
        }
    }
}
