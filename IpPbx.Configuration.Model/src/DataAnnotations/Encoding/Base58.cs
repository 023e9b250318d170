/*
 * Converts bytes to and from Base58 text using the alphabet below, and builds deployment PINs from
 * random bytes plus a CRC8 checksum byte (CRC8_CCITT), which CeckCrc8 verifies after decoding.
 * Encode and Decode treat the bytes as one big-endian unsigned number and carry leading zero bytes
 * as leading '1' characters, so the two round-trip. For example, {0x00, 0x3A} encodes to "121" and
 * decodes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;


namespace IpPbx.Configuration.Model.DataAnnotations.Encoding
{
    public class Base58
    {
        const string Alphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";

        /// <summary>
        /// Weights each character's alphabet index by a power of 58, rightmost character first.
        /// Leading '1' characters add nothing, which is why Decode counts them separately.
        /// </summary>
        static BigInteger _DecodeBase58(string base58)
        {
            BigInteger result = 0;
            BigInteger mul = 1;

            for (int len = base58.Length - 1; len >= 0; len--)
            {
                result = result + mul * Alphabet.IndexOf(base58[len]);
                mul *= Alphabet.Length;
            }
            return result;
        }

        public static string Encode(byte[] bytes)
        {
            BigInteger big = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                big = (big * 256) + bytes[i];
            }

            string str = "";

            while (big > 0)
            {
                int rem = (int)(big % 58);
                big /= 58;
                str = str.Insert(0, Alphabet[rem].ToString());
            }


            // Leading zero bytes add nothing to the number, so each one is restored as one
            // Alphabet[0] character, a '1'.
            int leadingZeros = bytes.TakeWhile(x => x == 0).Count();

            str = str.PadLeft(leadingZeros + str.Length, Alphabet[0]);


            return str;
        }

        /// <summary>
        /// Generates a PIN for deployment.
        /// </summary>
        public static string GenerateDeploymentPin(int numberOfCharacters)
        {
            using (RNGCryptoServiceProvider cryptoProvider = new RNGCryptoServiceProvider())
            {
                string pinCode = string.Empty;
                // First guess at the size: two thirds of the requested length minus one, and at
                // least 1. For 6 characters this starts with 3 random bytes plus the checksum
                // byte.
                int randomNumbers = numberOfCharacters * 2 / 3 - 1;

                if (randomNumbers < 1)
                {
                    randomNumbers = 1;
                }

                while (pinCode.Length != numberOfCharacters)
                {
                    byte[] randombytes = new byte[randomNumbers];
                    cryptoProvider.GetBytes(randombytes);

                    CRC8Calc crc = new CRC8Calc(CRC8_POLY.CRC8_CCITT);

                    byte checksum = crc.Checksum(randombytes);

                    List<byte> bytes = new List<byte>(randombytes);
                    bytes.Add(checksum);

                    pinCode = Encode(bytes.ToArray());

                    // Moves the random byte count toward the target length. A result exactly one
                    // character short is retried with the same count, because fresh random bytes
                    // can encode to one character more.
                    if (pinCode.Length + 1 < numberOfCharacters)
                    {
                        randomNumbers++;
                    }
                    else if (pinCode.Length > numberOfCharacters)
                    {
                        randomNumbers--;
                    }
                }

                return pinCode;
            }
        }

        public static byte[] Decode(string encodedText)
        {
            int leadingzero = encodedText.ToCharArray().TakeWhile(x => x == '1').Count();
            // BigInteger.ToByteArray is little-endian and may add a 0x00 sign byte, so 0x80 gives
            // {0x80, 0x00}. Reversing makes it big-endian, and SkipWhile drops that byte and any
            // other zeros before the leading '1's come back as zero bytes.
            var bytesWithLeadingZero = _DecodeBase58(encodedText).ToByteArray().Reverse().ToList();
            var bytes = bytesWithLeadingZero.SkipWhile(x => x == 0).ToList();

            for (int i = 0; i < leadingzero; i++)
            {
                bytes.Insert(0, 0x0);
            }
            return bytes.ToArray();
        }

        public static bool CeckCrc8(string encodedText)
                {
              
           var bytes = Decode(encodedText);

            // At least one data byte is needed in front of the trailing checksum byte.
            if (bytes.Length <= 1) return false;

            CRC8Calc crc = new CRC8Calc(CRC8_POLY.CRC8_CCITT);

            var checksum = crc.Checksum(bytes.Take(bytes.Length - 1).ToArray());

            return checksum == bytes.Last();
        }
    }
}
