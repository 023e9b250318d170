namespace VelbeNo.UC.ManagementAPI
{
	/// <summary>
	/// Provides encryption and decryption functions for strings and byte arrays.
	/// </summary>
	public interface ICipherUtiliy
	{
		/// <summary>
		/// Encrypts the specified string.
		/// </summary>
		/// <param name="base64String">The string to encrypt.</param>
		/// <returns>A Base64 string containing the encrypted data.</returns>
		string EncryptString(string base64String);

		/// <summary>
		/// Decrypts the specified string.
		/// </summary>
		/// <param name="base64String">A Base64 string that contains the encrypted data to decrypt.</param>
		/// <returns>The decrypted string.</returns>
		string DecryptString(string base64String);

		/// <summary>
		/// Encrypts the specified data.
		/// </summary>
		/// <param name="bytes">The data to encrypt.</param>
		/// <returns>The encrypted data.</returns>
		byte[] Encrypt(byte[] bytes);

		/// <summary>
		/// Decrypts the specified data.
		/// </summary>
		/// <param name="input">The data to decrypt.</param>
		/// <returns>The decrypted data.</returns>
		byte[] Decrypt(byte[] input);
	}
}
