/*
 * Table-driven CRC-8 with initial value 0 and no final XOR. The constructor builds a 256-entry
 * table from the polynomial, and Checksum folds in each byte as table[crc ^ byte]. The Table
 * property can replace the table afterwards.
 */
using System;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations.Encoding {
    public class CRC8Calc {
        public byte Checksum(params byte[] val) {
            if(val == null) throw new ArgumentNullException("val");
            byte checksum = 0x00;
            foreach (var i in val)
                checksum = table[checksum ^ i];
            return checksum;
        }
        public byte[] Table {
            get { return table; }
            set { table = value; }
        }
        private byte[] table = new byte[0x100];
        public CRC8Calc(CRC8_POLY polynomial) {
            table = GenerateTable(polynomial);
        }
        public byte[] GenerateTable(CRC8_POLY polynomial) {
            var csTable = new byte[256];
            for (var i = 0; i < 256; ++i) {
                var curByte = i;
                for (var j = 0; j < 8; ++j)
                    if ((curByte & 0x80) != 0) curByte = (curByte << 1) ^ (int)polynomial;
                    else curByte <<= 1;
                // After shifting, curByte may carry bits above bit 7; the cast keeps the low byte,
                // which those bits never affect.
                csTable[i] = (byte)curByte;
            }
            return csTable;
        }
    }
}
