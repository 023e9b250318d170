using System.Security.Cryptography;
using System.Text;

namespace TorroTia.Security
{
    /// <summary>Random strings for passwords and salts, from a cryptographic random source.</summary>
    public static class SRandomPassword
    {
        private const string LettersAndDigits = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>A random string of the given length made of letters and digits only.</summary>
        public static string GenerateWithoutSpecialCharacters(int length)
        {
            var result = new StringBuilder(length);
            var buffer = new byte[4];
            using (var random = RandomNumberGenerator.Create())
            {
                while (result.Length < length)
                {
                    random.GetBytes(buffer);
                    uint value = System.BitConverter.ToUInt32(buffer, 0);
                    result.Append(LettersAndDigits[(int)(value % (uint)LettersAndDigits.Length)]);
                }
            }
            return result.ToString();
        }
    }
}
