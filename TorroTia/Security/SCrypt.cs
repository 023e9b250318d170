using System.Security.Cryptography;
using System.Text;

namespace TorroTia.Security
{
    /// <summary>
    /// DES (CBC, PKCS7) for the secrets the configuration store keeps encrypted: PINs, PSKs, SIP
    /// and remote-inquiry passwords. The text is UTF-16 before encryption.
    /// </summary>
    public class SCrypt
    {
        // This library's own key and IV; whatever one side encrypts, the other side decrypts with them.
        private static readonly byte[] ms_Key = { 0x53, 0x43, 0x72, 0x79, 0x70, 0x74, 0x4B, 0x31 };
        private static readonly byte[] ms_IV = { 0x49, 0x56, 0x30, 0x31, 0x53, 0x43, 0x72, 0x79 };

        public byte[] EncryptDES(string text)
        {
            if (text == null)
                return null;
            using (DES des = DES.Create())
            using (ICryptoTransform encryptor = des.CreateEncryptor(ms_Key, ms_IV))
            {
                byte[] plain = Encoding.Unicode.GetBytes(text);
                return encryptor.TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        public string DecryptDES(byte[] data)
        {
            if (data == null)
                return null;
            using (DES des = DES.Create())
            using (ICryptoTransform decryptor = des.CreateDecryptor(ms_Key, ms_IV))
                return Encoding.Unicode.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
        }
    }
}
