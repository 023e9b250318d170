namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// This interface provides encryption and decryption capabilities. We use it for "auth cookie" encryption
    /// from Portal and decryption of this cookie in CCM.
    /// </summary>
    public interface ICipherUtility
    {
        /// <summary>
        /// Encrypts the string using key set during initialization.
        /// </summary>
        /// <param name="base64String">A base64 encoded string to encrypt.</param>
        /// <returns>Base64 encoded result of the encryption.</returns>
        string EncryptString(string base64String);

        /// <summary>
        /// Decrypts the string using key set during initialization.
        /// </summary>
        /// <param name="base64String">A base64 encoded string to decrypt.</param>
        /// <returns>Base64 encoded result of the decryption.</returns>
        string DecryptString(string base64String);
    }
}
