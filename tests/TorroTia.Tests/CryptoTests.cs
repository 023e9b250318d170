/*
 * Round-trips secrets through SCrypt and AESEncryption. The AES test needs a certificate with a
 * private key, which MakeCertificate creates by running the openssl command-line tool in a
 * temporary directory, so openssl must be on the path. A copy holding only the public part is then
 * derived from that certificate.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using TorroTia.Security;
using Xunit;

namespace TorroTia.Tests
{
    public class CryptoTests
    {
        // The stored secrets (PIN, PSK, SIP password) come back as they were written.
        [Fact]
        public void SCryptRoundTripsASecret()
        {
            SCrypt crypt = new SCrypt();
            // The ciphertext must differ from the UTF-16 bytes of the plain text. A second SCrypt
            // instance must decrypt it, so decryption does not depend on the instance that
            // encrypted.
            byte[] encrypted = crypt.EncryptDES("4711 secret");

            Assert.NotEqual(Encoding.Unicode.GetBytes("4711 secret"), encrypted);
            Assert.Equal("4711 secret", new SCrypt().DecryptDES(encrypted));
        }

        // Encoding needs only the public certificate, decoding the private key.
        [Fact]
        public void AESEncryptionRoundTripsASecretWithAMadeCertificate()
        {
            X509Certificate2 withKey = MakeCertificate();
            // Exporting as Cert keeps only the public certificate, so this copy can encode but not
            // decode.
            X509Certificate2 publicOnly = new X509Certificate2(withKey.Export(X509ContentType.Cert));
            byte[] secret = Encoding.Unicode.GetBytes("p@ssw0rd");

            byte[] encoded = new AESEncryption(publicOnly).Encode(secret);

            Assert.NotEqual(secret, encoded);
            Assert.Equal(secret, new AESEncryption(withKey).Decode(encoded));
            // Decoding with the public-only copy must throw, which shows that decoding needs the
            // private key.
            Assert.ThrowsAny<Exception>(() => new AESEncryption(publicOnly).Decode(encoded));
        }

        // A self-signed certificate with its RSA key, made by openssl in a form Mono reads (3DES/SHA1 PKCS#12).
        internal static X509Certificate2 MakeCertificate()
        {
            // A unique folder per call keeps runs apart. It is deleted in finally only after the
            // PFX has been loaded, because the return expression runs before the finally block.
            string dir = Path.Combine(Path.GetTempPath(), "torrotia-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                OpenSsl(dir, "req -x509 -newkey rsa:2048 -nodes -subj /CN=TorroTia.Tests -days 2 -keyout key.pem -out cert.pem");
                OpenSsl(dir, "pkcs12 -export -inkey key.pem -in cert.pem -out cert.pfx -passout pass:test -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
                return new X509Certificate2(Path.Combine(dir, "cert.pfx"), "test", X509KeyStorageFlags.Exportable);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        private static void OpenSsl(string dir, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("openssl", arguments)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true,
            };
            using (Process process = Process.Start(start))
            {
                // Stderr is read to the end before waiting for exit. A nonzero exit code fails the
                // test, with that text as the message.
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, error);
            }
        }
    }
}
