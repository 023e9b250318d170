/*
 * Encrypts and decrypts strings and byte arrays with Rijndael, using one key and IV derived once
 * per instance. The key and IV are derived with PBKDF2 from fixed inputs, so every instance gets
 * the same pair and data encrypted by one instance decrypts with another. The string methods wrap
 * the byte methods: text goes through UTF-8 without a byte order mark, and ciphertext travels as
 * Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace VelbeNo.UC.ManagementAPI
{
	/// <summary>
	/// Provides encryption and decryption for some objects.
	/// </summary>
	public class CipherUtiliy : ICipherUtiliy
	{
		private readonly RijndaelManaged algorithm;
		private readonly byte[] rgbKey;
		private readonly byte[] rgbIv;

		/// <summary>
		/// Initializes a new instance of the <see cref="CipherUtiliy" /> class.
		/// </summary>
		public CipherUtiliy()
		{
			algorithm = new RijndaelManaged();
			var rfc = new Rfc2898DeriveBytes("STATIC", Encoding.Unicode.GetBytes("Some salt ..."));
			// KeySize and BlockSize are in bits, and the shift by 3 turns them into bytes. With
			// the defaults of 256 and 128 this takes 32 key bytes and then 16 IV bytes from the
			// same derivation stream. Swapping the two calls would change both values and stop
			// earlier ciphertext from decrypting.
			rgbKey = rfc.GetBytes(algorithm.KeySize >> 3);
			rgbIv = rfc.GetBytes(algorithm.BlockSize >> 3);
		}

		/// <summary>
		/// Encrypts the specified string.
		/// </summary>
		/// <param name="base64String">The string to encrypt.</param>
		/// <returns>A Base64 string containing the encrypted data.</returns>
		public string EncryptString(string base64String)
		{
			// Despite the parameter name, the input is plain text, and only the result is Base64.
			return Convert.ToBase64String(Encrypt(new UTF8Encoding(false).GetBytes(base64String)));
		}

		/// <summary>
		/// Decrypts the specified string.
		/// </summary>
		/// <param name="base64String">A Base64 string that contains the encrypted data to decrypt.</param>
		/// <returns>The decrypted string.</returns>
		public string DecryptString(string base64String)
		{
			// A malformed Base64 input throws FormatException before any decryption.
			return new UTF8Encoding(false).GetString(Decrypt(Convert.FromBase64String(base64String)));
		}

		/// <summary>
		/// Encrypts the specified bytes.
		/// </summary>
		/// <param name="bytes">The data to encrypt.</param>
		/// <returns>The encrypted data.</returns>
		public byte[] Encrypt(byte[] bytes)
		{
			var cryptoTransform = algorithm.CreateEncryptor(rgbKey, rgbIv);
			using (var ms = new MemoryStream())
			{
				using (var cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Write))
				{
					cs.Write(bytes, 0, bytes.Length);
					// This writes the final padded block. Without it, the trailing partial block
					// would be missing from the buffer read on the next line.
					cs.FlushFinalBlock();
					return ms.ToArray();
				}
			}
		}

		/// <summary>
		/// Decrypts the specified input.
		/// </summary>
		/// <param name="input">The input.</param>
		/// <returns>The decrypted data.</returns>
		public byte[] Decrypt(byte[] input)
		{
			var cryptoTransform = algorithm.CreateDecryptor(rgbKey, rgbIv);
			using (var ms = new MemoryStream(input, false))
			{
				using (var cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Read))
				{
					using (var ms2 = new MemoryStream())
					{
						// Reading to the end removes the padding. A wrong key or corrupted input
						// typically surfaces here as a CryptographicException.
						cs.CopyTo(ms2);
						return ms2.ToArray();
					}
				}
			}
		}
	}
}
