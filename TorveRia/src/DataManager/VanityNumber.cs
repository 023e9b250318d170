using System.Text;

namespace TorveRia.DataManager
{
    /// <summary>
    /// A dialled number written with letters (vanity number) in the digits of a phone keypad:
    /// ABC 2, DEF 3, GHI 4, JKL 5, MNO 6, PQRS 7, TUV 8, WXYZ 9; other characters stay as they are.
    /// </summary>
    internal static class VanityNumber
    {
        private const string Keys = "22233344455566677778889999";

        internal static string FromVanityString(string number)
        {
            if (number == null)
                return null;
            StringBuilder digits = new StringBuilder(number.Length);
            foreach (char c in number)
            {
                char upper = char.ToUpperInvariant(c);
                digits.Append(upper >= 'A' && upper <= 'Z' ? Keys[upper - 'A'] : c);
            }
            return digits.ToString();
        }
    }
}
