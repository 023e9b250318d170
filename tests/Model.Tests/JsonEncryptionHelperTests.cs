/*
 * Checks that JsonEncryptionHelper replaces the values of the secret properties of an object with
 * ciphertext while leaving other properties as they are, and that it restores those values from
 * the JSON text with the same certificate. MakeCertificate creates a new throwaway key on each
 * call, so the test can show that a second certificate cannot decrypt the first one's output and
 * that an object with no secret properties is returned unchanged.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using IpPbx.Configuration.Model.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Model.Tests
{
    public class JsonEncryptionHelperTests
    {
        /// <summary>
        /// Builds a self-signed certificate with a new 2048-bit RSA key, valid from one day ago to
        /// one day ahead. It packs the certificate with its key into a PKCS#12 blob protected by
        /// "test" and loads that blob back, so the X509Certificate2 carries the private key as well
        /// as the public one.
        /// </summary>
        static X509Certificate2 MakeCertificate()
        {
            var rsa = new RSACryptoServiceProvider(2048);
            var builder = new Mono.Security.X509.X509CertificateBuilder(3)
            {
                SerialNumber = new byte[] { 1 }, IssuerName = "CN=test", SubjectName = "CN=test", Hash = "SHA256",
                NotBefore = DateTime.UtcNow.AddDays(-1), NotAfter = DateTime.UtcNow.AddDays(1), SubjectPublicKey = rsa,
            };
            var pfx = new Mono.Security.X509.PKCS12 { Password = "test" };
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(rsa)));
            // Without this key bag the loaded certificate would hold only the public key.
            pfx.AddPkcs8ShroudedKeyBag(rsa);
            return new X509Certificate2(pfx.GetBytes(), "test");
        }

        [Fact]
        public void SecretPropertiesAreEncryptedAndDecryptedWithTheCertificate()
        {
            var certificate = MakeCertificate();
            // Per the assertions, SipPassword, ClientSecret and AuthPwd count as secrets and Name
            // does not.
            var settings = new { Name = "trunk", SipPassword = "p@ss", ClientSecret = "s3cret", AuthPwd = "auth" };

            // EncryptSecretsInObject returns an object, and that object is serialized here.
            // ContainsSecrets and DecryptSecretsInObject take the JSON text instead.
            string encrypted = JsonConvert.SerializeObject(JsonEncryptionHelper.EncryptSecretsInObject(settings, certificate));
            var encryptedObject = JObject.Parse(encrypted);
            Assert.Equal("trunk", (string)encryptedObject["Name"]);
            Assert.NotEqual("p@ss", (string)encryptedObject["SipPassword"]);
            Assert.NotEqual("s3cret", (string)encryptedObject["ClientSecret"]);
            Assert.NotEqual("auth", (string)encryptedObject["AuthPwd"]);
            Assert.True(JsonEncryptionHelper.ContainsSecrets(encrypted));

            var decrypted = JObject.Parse(JsonEncryptionHelper.DecryptSecretsInObject(encrypted, certificate));
            Assert.Equal("p@ss", (string)decrypted["SipPassword"]);
            Assert.Equal("s3cret", (string)decrypted["ClientSecret"]);
            Assert.Equal("auth", (string)decrypted["AuthPwd"]);

            // Another certificate cannot decrypt: the document comes back as it was.
            Assert.Equal(encrypted, JsonEncryptionHelper.DecryptSecretsInObject(encrypted, MakeCertificate()));
            // Without a secret property nothing is encrypted.
            var plain = new { Name = "trunk" };
            // Assert.Same shows that an object with nothing to encrypt comes back as the same
            // instance, not as a copy.
            Assert.Same(plain, JsonEncryptionHelper.EncryptSecretsInObject(plain, certificate));
        }
    }
}
