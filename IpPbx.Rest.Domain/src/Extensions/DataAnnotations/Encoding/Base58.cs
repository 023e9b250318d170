/*
 * Base58 encoding through a big integer, with deployment pins built on it. GenerateDeploymentPin
 * encodes random bytes followed by their CRC-8 CCITT byte, and CeckCrc8 decodes a pin and checks
 * that last byte against the bytes before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Numerics;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations.Encoding {
    public class Base58 {
        private const string Alphabet = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";
        private static BigInteger _DecodeBase58(string base58) {
            var result = (BigInteger) 0;
            var j = (BigInteger) 1;
            var ap = Alphabet.Length;
            // Digits are read right to left with j = 58^position, so "21" gives 1*58 + 0 = 58.
            for (var i = base58.Length - 1; i >= 0; i--) {
                result += j * Alphabet.IndexOf(base58[i]);
                j *= ap;
            }
            return result;
        }
        public static string Encode(byte[] bytes) {
            var intData = (BigInteger) 0;
            for (var i = 0; i < bytes.Length; i++) {
                intData = (intData * 256) + bytes[i];
            }
            var result = "";
            while (intData > 0) {
                var remainder = (int) (intData % 58);
                intData /= 58;
                result = Alphabet[remainder] + result;
            }
            // Zero bytes vanish in the integer, so each leading one comes back as a '1': {0, 0, 1}
            // encodes to "2", then to "112".
            var nLeadingZeroes = bytes.TakeWhile(x => x == 0).Count();
            result = result.PadLeft(nLeadingZeroes + result.Length, '1');
            return result;
        }
        public static string GenerateDeploymentPin(int numberOfCharacters) {
            using (var rng = new RNGCryptoServiceProvider()) {
                var encoded = string.Empty;
                // Starting guess with integer division, e.g. 12 characters gives 24/3 - 1 = 7
                // bytes. The count grows when the result is two or more characters short and
                // shrinks when it is too long, and fresh bytes are drawn until the length is
                // exact.
                var nBytes = numberOfCharacters * 2 / 3 - 1;
                if (nBytes < 1) nBytes = 1;
                while (encoded.Length != numberOfCharacters) {
                    var data = new byte[nBytes];
                    rng.GetBytes(data);
                    var checksum = new CRC8Calc(CRC8_POLY.CRC8_CCITT);
                    var crc = checksum.Checksum(data);
                    var l = new List<byte>(data) { crc };
                    encoded = Encode(l.ToArray());
                    if (encoded.Length + 1 < numberOfCharacters) nBytes++;
                    if (encoded.Length > numberOfCharacters) nBytes--;
                }
                return encoded;
            }
        }
        public static byte[] Decode(string encodedText) {
            var nLeadingZeroes = encodedText.ToCharArray().TakeWhile(x => x == '1').Count();
            var bigInt = _DecodeBase58(encodedText);
            // ToByteArray is little-endian and may add a zero sign byte, so the bytes are reversed
            // and leading zeros dropped before the count of leading '1's is put back as zeros.
            var bytes = bigInt.ToByteArray().Reverse().ToList();
            bytes = bytes.SkipWhile(x => x == 0).ToList();
            for (var i = 0; i < nLeadingZeroes; i++) bytes.Insert(0, 0);
            return bytes.ToArray();
        }
        public static bool CeckCrc8(string encodedText) {
            var bytes = Decode(encodedText);
            // A data byte is needed besides the checksum byte.
            if (bytes.Length <= 1) return false;
            var checksum = new CRC8Calc(CRC8_POLY.CRC8_CCITT);
            return checksum.Checksum(bytes.Take(bytes.Length - 1).ToArray()) == bytes.Last();
        }
    }
}
