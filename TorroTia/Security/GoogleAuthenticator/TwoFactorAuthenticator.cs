using System;
using System.Text;

namespace TorroTia.Security.GoogleAuthenticator
{
    /// <summary>
    /// Time-based one-time passwords (RFC 6238) for authenticator apps: the setup code that an app
    /// scans to learn the account and its shared key.
    /// </summary>
    public class TwoFactorAuthenticator
    {
        /// <summary>
        /// The setup code of an account: the key in Base32 for manual entry and the otpauth://totp
        /// URI (issuer, account, secret) as the data of a QR code image URL of the given size.
        /// </summary>
        public SetupCode GenerateSetupCode(string issuer, string accountTitleNoSpaces, string accountSecretKey, int qrPixelsWidth, int qrPixelsHeight)
        {
            if (accountTitleNoSpaces == null)
                throw new ArgumentNullException("accountTitleNoSpaces");
            string account = accountTitleNoSpaces.Trim().Replace(" ", string.Empty);
            string secret = Base32Encode(Encoding.UTF8.GetBytes(accountSecretKey ?? string.Empty));
            string provisioning = string.IsNullOrEmpty(issuer)
                ? string.Format("otpauth://totp/{0}?secret={1}", Uri.EscapeDataString(account), secret)
                : string.Format("otpauth://totp/{0}:{1}?secret={2}&issuer={0}", Uri.EscapeDataString(issuer), Uri.EscapeDataString(account), secret);
            string imageUrl = string.Format("http://chart.googleapis.com/chart?cht=qr&chs={0}x{1}&chl={2}",
                qrPixelsWidth, qrPixelsHeight, Uri.EscapeDataString(provisioning));
            return new SetupCode(account, secret, imageUrl);
        }

        private static string Base32Encode(byte[] data)
        {
            const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
            StringBuilder result = new StringBuilder((data.Length + 4) / 5 * 8);
            int buffer = 0, bits = 0;
            foreach (byte b in data)
            {
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    result.Append(alphabet[(buffer >> (bits - 5)) & 31]);
                    bits -= 5;
                }
            }
            if (bits > 0)
                result.Append(alphabet[(buffer << (5 - bits)) & 31]);
            return result.ToString();
        }
    }

    public class SetupCode
    {
        public SetupCode(string account, string manualEntryKey, string qrCodeSetupImageUrl)
        {
            Account = account;
            ManualEntryKey = manualEntryKey;
            QrCodeSetupImageUrl = qrCodeSetupImageUrl;
        }

        public string Account { get; private set; }

        public string ManualEntryKey { get; private set; }

        public string QrCodeSetupImageUrl { get; private set; }
    }
}
