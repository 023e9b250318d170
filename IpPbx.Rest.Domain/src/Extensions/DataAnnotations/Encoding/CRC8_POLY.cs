/*
 * Choice of CRC-8 generator polynomial for a checksum, each given as a decimal integer.
 */
namespace IpPbx.Rest.Domain.Extensions.DataAnnotations.Encoding
{
    public enum CRC8_POLY
    {
        CRC8 = 213,
        CRC8_CCITT = 7,
        CRC8_DALLAS_MAXIM = 49,
        CRC8_SAE_J1850 = 29,
        CRC_8_WCDMA = 155,
    }
}
