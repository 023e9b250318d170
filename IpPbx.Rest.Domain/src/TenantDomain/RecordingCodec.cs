namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Backed by a byte, so 128 still fits; values 5 to 127 are not used.
    /// </summary>
    public enum RecordingCodec : byte
    {
        ServerDefault = 0, // = 0x00000000, // Aufzeichnungscodec ist im Server-Setup definiert
        CodecWAVPCM = 1, // = 0x00000001, // Aufzeichnung im Wave-PCM Format, 8bit/8khz
        CodecWAVGSM = 2, // = 0x00000002, // Aufzeichnung im Wave-GSM Format, 13555 bit/s
        CodecWAVG711 = 3, // = 0x00000003, // Aufzeichnung im Wave-G.711 Format, (PCM 16bit/8khz)
        SRecCodecOGGOpus = 4, // = 0x00000004, // Aufzeichnung im OGG-Opus Format
        //reserved codec ident blob (encoder with comp crypt)
        SRecCodecUserDefined1 = 128, // = 0x00000080, // User Defined Codec 1 einer Aufzeichnung (Client Only, Transcodiervorgang)
    };
}
