/*
 * Finds top-level JSON properties whose lower-cased names contain password, secret or authpwd, and
 * encrypts or decrypts their values with an AESEncryption built from a certificate. Objects are
 * serialized with Newtonsoft.Json, parsed into a JObject, edited and deserialized without a type.
 * Encryption stores UTF-16 bytes as Base64 and decryption reverses it, so the two must be used as
 * a pair. Nested objects are not searched.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroTia.Security;

namespace IpPbx.Configuration.Model.Helpers
{
    public class JsonEncryptionHelper
    {
        /// <summary>
        /// When something is encrypted, this returns an untyped JObject instead of obj's type. With
        /// no matching field it returns obj itself; if secret fields exist, any exception is rethrown.
        /// </summary>
        public static object EncryptSecretsInObject(object obj, X509Certificate2 encryptionCertificate)
        {
            try
            {
                string resultJsonDocument = JsonConvert.SerializeObject(obj);
                var myJObject = JObject.Parse(resultJsonDocument);
                // For example, UserPassword or ClientSecret match, while Pin does not.
                var fields = myJObject.Properties().Where(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd")).ToList();
                if (!fields.Any()) return obj;
                foreach (var field in fields)
                {
                    var aes = new AESEncryption(encryptionCertificate);
                    // Value.ToString() takes the token's text, so a non-string value is encrypted
                    // as its text form and comes back as a string.
                    field.Value = Convert.ToBase64String(aes.Encode(Encoding.Unicode.GetBytes(field.Value.ToString())));
                }
                return JsonConvert.DeserializeObject(myJObject.ToString());
            }
            catch (Exception)
            {
                if (ContainsSecrets(obj)) throw;
                return obj;
            }
        }

        /// <summary>
        /// Removes a top-level property by exact name and returns an untyped JObject; if obj does
        /// not serialize to a JSON object, or any step fails, obj itself is returned.
        /// </summary>
        public static object RemoveProperty(object obj, string name)
        {
            try
            {
                string resultJsonDocument = JsonConvert.SerializeObject(obj);
                var myJObject = JObject.Parse(resultJsonDocument);
                myJObject.Remove(name);
                return JsonConvert.DeserializeObject(myJObject.ToString());
            }
            catch (Exception)
            {
                return obj;
            }
        }

        /// <summary>
        /// Uses the same name test as the encryption methods; false when obj is not a JSON object
        /// or parsing fails.
        /// </summary>
        public static bool ContainsSecrets(object obj)
        {
            try
            {
                string resultJsonDocument = JsonConvert.SerializeObject(obj);
                var myJObject = JObject.Parse(resultJsonDocument);
                return myJObject.Properties().Any(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd"));
            }
            catch (Exception)
            {
                return false;
            } 
        }

        /// <summary>
        /// Overload for JSON text; malformed text or a non-object root gives false.
        /// </summary>
        public static bool ContainsSecrets(string jsonDocument)
        {
            try
            {
                var myJObject = JObject.Parse(jsonDocument);
                return myJObject.Properties().Any(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd"));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Base64-decodes each matching value, decrypts it and reads the bytes as UTF-16. Any
        /// failure, such as a value that is not Base64, returns the input text unchanged, so a
        /// partly decrypted document is never returned.
        /// </summary>
        public static string DecryptSecretsInObject(string jsonDocument, X509Certificate2 encryptionCertificate)
        {
            try
            {
                var myJObject = JObject.Parse(jsonDocument);
                var fields = myJObject.Properties().Where(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd")).ToList();
                if (!fields.Any()) return jsonDocument;
                foreach (var field in fields)
                {
                    var aes = new AESEncryption(encryptionCertificate);
                    var aesResult = aes.Decode(Convert.FromBase64String(field.Value.ToString()));
                    field.Value = Encoding.Unicode.GetString(aesResult);
                }
                return myJObject.ToString();
            }
            catch (Exception)
            {
                return jsonDocument;
            }
        }
    }
}
