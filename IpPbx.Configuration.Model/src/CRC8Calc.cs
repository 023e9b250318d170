/*
 * Computes an 8-bit CRC from a 256-entry lookup table built from one of the CRC8_POLY values.
 * Base58 uses it to append and check a checksum byte on deployment PINs. The file also declares
 * the DeviceConfigType values.
 */
using System;


namespace IpPbx.Configuration.Model
{
    public enum DeviceConfigType
    {
        Generic,
        Dcf,
        Legacy,
        DcfDect,


        Default,
    }
}

namespace IpPbx.Configuration.Model.DataAnnotations.Encoding
{
    public enum CRC8_POLY
    {
        CRC8 = 0xD5,
        /*0b11010101*/
        CRC8_CCITT = 0x07,
        /*0b00000111*/
        CRC8_DALLAS_MAXIM = 0x31,
        /*0b00110001*/
        CRC8_SAE_J1850 = 0x1D,
        /*0b00011101*/
        CRC_8_WCDMA = 0x9B /*0b10011011*/
    }

    public class CRC8Calc
    {
        /// <summary>
        /// Processes the bytes in order, starting from 0 and with no final XOR. Each step indexes
        /// the table with the running value XORed with the next byte. An empty array yields 0,
        /// because table[0] is 0.
        /// </summary>
        public byte Checksum(params byte[] val)
        {
            if (val == null) throw new ArgumentNullException("val");

            byte Hash = 0;

            foreach (var b in val)
            {
                Hash = table[Hash ^ b];
            }
            return Hash;
        }

        private byte[] table = new byte[256];

        public byte[] Table { get { return table; } set { table = value; } }

        public CRC8Calc(CRC8_POLY polynomial)
        {
            table = GenerateTable(polynomial);
        }

        /// <summary>
        /// Each entry is the CRC of one byte, shifted most significant bit first through eight
        /// steps. Bits above bit 7 pile up in the int, but with only left shifts they never reach
        /// the low byte, and the cast keeps just those eight bits.
        /// </summary>
        public byte[] GenerateTable(CRC8_POLY polynomial)
        {
            byte[] csTable = new byte[256];
            for (int i = 0; i < 256; i++)
            {
                int curByte = i;
                for (int j = 0; j < 8; j++)
                {
                    if ((curByte & 0x80) != 0)
                    {
                        curByte = (curByte << 1) ^ (int) polynomial;
                    }
                    else
                    {
                        curByte <<= 1;
                    }
                }

                csTable[i] = (byte) curByte;
            }

            return csTable;
        }
    }
}
