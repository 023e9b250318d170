using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace IpPbx.Client.PlugIns.ContactStore.Common
{
    /// <summary>
    /// Helpers of the contact store: phone number tests, LDAP filter escaping, XML serialization
    /// of page data, form data decoding and the protection of stored credentials.
    /// </summary>
    public static class ToolBox
    {
        private const string NumberSeparators = " -/().";

        /// <summary>
        /// True for a text of digits with an optional leading "+" and the usual separators.
        /// </summary>
        public static bool IsTelNumber(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            var number = text.Trim();
            if (number.StartsWith("+"))
            {
                number = number.Substring(1);
            }

            return number.Any(char.IsDigit) && number.All(c => (c >= '0' && c <= '9') || NumberSeparators.IndexOf(c) >= 0);
        }

        /// <summary>
        /// Removes the separators from a phone number ("+49 (231) 123-45" gives "+4923112345");
        /// anything else (a name, a SIP URI) is only trimmed. Null gives an empty string.
        /// </summary>
        public static string CleanupNumber(string number)
        {
            if (string.IsNullOrWhiteSpace(number))
            {
                return string.Empty;
            }

            number = number.Trim();
            return IsTelNumber(number) ? new string(number.Where(c => NumberSeparators.IndexOf(c) < 0).ToArray()) : number;
        }

        /// <summary>
        /// Escapes the characters that have a meaning in an LDAP search filter (RFC 4515).
        /// </summary>
        public static string EscapeLDAPSearchString(string text)
        {
            var result = new StringBuilder();
            foreach (var c in text ?? string.Empty)
            {
                switch (c)
                {
                    case '\\': result.Append(@"\5c"); break;
                    case '*': result.Append(@"\2a"); break;
                    case '(': result.Append(@"\28"); break;
                    case ')': result.Append(@"\29"); break;
                    case '\0': result.Append(@"\00"); break;
                    default: result.Append(c); break;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Serializes an object to XML without declaration, as the page templates read it.
        /// </summary>
        public static string SerializeObjectToXmlString(object data)
        {
            var result = new StringBuilder();
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = false, OmitXmlDeclaration = true };
            using (var writer = XmlWriter.Create(new StringWriter(result), settings))
            {
                new XmlSerializer(data.GetType()).Serialize(writer, data);
            }

            return result.ToString();
        }

        /// <summary>
        /// Decodes a value of posted form data: "+" is a space, %xx an escaped character.
        /// </summary>
        public static string UnescapePostDataString(string text)
        {
            return text == null ? null : Uri.UnescapeDataString(text.Replace('+', ' '));
        }

        /// <summary>
        /// Protects a text for the current user (DPAPI) and returns it as Base64.
        /// </summary>
        public static string CryptString(string text, byte[] entropy)
        {
            var data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text ?? string.Empty), entropy, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses <see cref="CryptString"/>.
        /// </summary>
        public static string DecryptString(string text, byte[] entropy)
        {
            var data = ProtectedData.Unprotect(Convert.FromBase64String(text), entropy, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
