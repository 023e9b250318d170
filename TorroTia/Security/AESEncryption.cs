/*
 * Encrypts data for one certificate. Encode draws a new AES key and IV on every call, wraps the
 * key with the certificate's RSA public key and writes a length-prefixed header ahead of the
 * cipher text. Decode reads that header back, unwraps the key with the private key and decrypts
 * the rest. The two methods share only the certificate.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace TorroTia.Security
{
    /// <summary>
    /// Encrypts data for the holder of a certificate: a fresh AES-256 key per call, wrapped with
    /// the certificate's RSA public key (OAEP). Encoded form: key length (4 bytes, little endian),
    /// the wrapped key, the 16-byte IV, the AES-CBC cipher text. Decode needs the private key.
    /// </summary>
    public class AESEncryption
    {
        private readonly X509Certificate2 m_Certificate;

        public AESEncryption(X509Certificate2 certificate)
        {
            if (certificate == null)
                throw new ArgumentNullException("certificate");
            m_Certificate = certificate;
        }

        public byte[] Encode(byte[] data)
        {
            using (RSA rsa = m_Certificate.GetRSAPublicKey())
            using (Aes aes = Aes.Create())
            {
                // Setting KeySize before GenerateKey makes the key 32 bytes. Aes.Create defaults
                // to CBC with PKCS7 padding, and Decode relies on the same defaults by leaving
                // both unchanged.
                aes.KeySize = 256;
                aes.GenerateKey();
                aes.GenerateIV();
                byte[] wrappedKey = rsa.Encrypt(aes.Key, RSAEncryptionPadding.OaepSHA1);
                using (MemoryStream output = new MemoryStream())
                {
                    // The wrapped key is as long as the RSA modulus, for example 256 bytes for a
                    // 2048-bit key. The header is then 4 + 256 + 16 = 276 bytes, and 10 bytes of
                    // data add one 16-byte cipher block.
                    output.Write(BitConverter.GetBytes(wrappedKey.Length), 0, 4);
                    output.Write(wrappedKey, 0, wrappedKey.Length);
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    {
                        byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
                        output.Write(cipher, 0, cipher.Length);
                    }
                    return output.ToArray();
                }
            }
        }

        public byte[] Decode(byte[] data)
        {
            int keyLength = BitConverter.ToInt32(data, 0);
            // Rejects a non-positive length or a header longer than the data before any copying;
            // data under 4 bytes already fails in ToInt32.
            if (keyLength <= 0 || 4 + keyLength + 16 > data.Length)
                throw new CryptographicException("The data is not in the encoded form.");
            byte[] wrappedKey = new byte[keyLength];
            Buffer.BlockCopy(data, 4, wrappedKey, 0, keyLength);
            byte[] iv = new byte[16];
            Buffer.BlockCopy(data, 4 + keyLength, iv, 0, 16);
            int offset = 4 + keyLength + 16;
            using (RSA rsa = m_Certificate.GetRSAPrivateKey())
            using (Aes aes = Aes.Create())
            {
                // A using block accepts a null resource, so the missing private key can be tested
                // inside it; a private key that does not match the wrapping key makes Decrypt
                // throw.
                if (rsa == null)
                    throw new CryptographicException("The certificate has no private key.");
                aes.Key = rsa.Decrypt(wrappedKey, RSAEncryptionPadding.OaepSHA1);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return decryptor.TransformFinalBlock(data, offset, data.Length - offset);
            }
        }
    }
}
