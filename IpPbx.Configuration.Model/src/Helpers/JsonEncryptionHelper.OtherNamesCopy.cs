/*
 * Converts an object to JSON and encrypts, detects or decrypts its top-level properties whose
 * names contain password, secret or authpwd in any letter case. The cipher is an AESEncryption
 * built from the given certificate. Encryption turns each value into UTF-16 bytes, encrypts them
 * and stores Base64 text, and decryption undoes those steps in reverse order. Nested objects are
 * never searched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroTia.Security;

namespace IpPbx.Configuration.Model.Helpers
{
    public class JsonEncryptionHelper
    {
        /// <summary>
        /// Returns a new generic JObject rather than the original type. On a failure it returns
        /// the input unchanged when it has no secret fields, and rethrows when it has.
        /// </summary>
        public static object EncryptSecretsInObject(object obj, X509Certificate2 encryptionCertificate)
        {
            try
            {
                string jsonDocument = JsonConvert.SerializeObject(obj);
                JObject jsonObj = JObject.Parse(jsonDocument);

                // Names are lowered before a substring test, so names such as SipPassword,
                // ClientSecretId or AUTHPWD all match.
                List<JProperty> passwordFields = jsonObj.Properties().Where(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd")).ToList();
                if (!passwordFields.Any())
                    return obj;
                foreach (JProperty field in passwordFields)
                {
                    AESEncryption enc = new AESEncryption(encryptionCertificate);
                    // Each value is replaced in the JObject itself, so the round trip below
                    // carries the encrypted text and not the original.
                    field.Value = Convert.ToBase64String(enc.Encode(Encoding.Unicode.GetBytes(field.Value.ToString())));
                }
                return JsonConvert.DeserializeObject(jsonObj.ToString());
            }
            catch (Exception)
            {
                // Rethrowing when matching fields exist keeps a failed encryption from returning
                // them unencrypted. A value that does not serialize to a JSON object also fails
                // here, but ContainsSecrets returns false for it, so it comes back unchanged.
                if (ContainsSecrets(obj)) throw;
                return obj;
            }
        }
        /// <summary>
        /// Drops the top-level property with exactly this name; an absent name leaves the JSON as
        /// it was. On any failure the input comes back unchanged.
        /// </summary>
        public static object RemoveProperty(object obj, string name)
        {
            try
            {
                string jsonDocument = JsonConvert.SerializeObject(obj);
                JObject jsonObj = JObject.Parse(jsonDocument);
                jsonObj.Remove(name);
                return JsonConvert.DeserializeObject(jsonObj.ToString());
            }
            catch (Exception)
            {
                return obj;
            }
        }

        /// <summary>
        /// Applies the same name test as the encryption methods to the serialized object. It
        /// returns false when the value does not serialize to a JSON object.
        /// </summary>
        public static bool ContainsSecrets(object obj)
        {
            try
            {
                string jsonDocument = JsonConvert.SerializeObject(obj);
                JObject jsonObj = JObject.Parse(jsonDocument);

                var passwordFields = jsonObj.Properties().Where(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd"));
                return passwordFields.Any();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false for text that does not parse as a JSON object.
        /// </summary>
        public static bool ContainsSecrets(string jsonDocument)
        {
            try
            {
                JObject jsonObj = JObject.Parse(jsonDocument);

                var passwordFields = jsonObj.Properties().Where(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd"));
                return passwordFields.Any();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// All or nothing: a value that is not Base64 or does not decrypt sends the original string
        /// back, discarding any fields already decrypted.
        /// </summary>
        public static string DecryptSecretsInObject(string jsonDocument, X509Certificate2 encryptionCertificate)
        {
            try
            {
                JObject jsonObj = JObject.Parse(jsonDocument);

                List<JProperty> passwordFields = jsonObj.Properties().Where(p => p.Name.ToLower().Contains("password") || p.Name.ToLower().Contains("secret") || p.Name.ToLower().Contains("authpwd")).ToList();
                if (!passwordFields.Any())
                    return jsonDocument;
                foreach (JProperty field in passwordFields)
                {
                    AESEncryption enc = new AESEncryption(encryptionCertificate);
                    byte[] decodedBytes = enc.Decode(Convert.FromBase64String(field.Value.ToString()));
                    // Decoding as UTF-16 mirrors the Encoding.Unicode bytes that
                    // EncryptSecretsInObject encrypts.
                    field.Value = Encoding.Unicode.GetString(decodedBytes);
                }
                return jsonObj.ToString();
            }
            catch (Exception)
            {
                return jsonDocument;
            }
        }

    }
}
