/*
 * Maps recording codec identifiers to display text from the resource strings, and passes unknown
 * identifiers through unchanged.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.GeneralSettings {
    public class RecordingCodecTypes {


        public const string CodecWAVPCM = "CodecWAVPCM";
        public const string CodecWAVGSM = "CodecWAVGSM";
        public const string CodecWAVG711 = "CodecWAVG711";

        /// <summary>
        /// An unknown codec string is returned as given rather than failing, while a null argument
        /// throws from ContainsKey.
        /// </summary>
        public string GetLocalizedRecordingCodecTypes(string recordingCodecType) {
            if (localizedRecordingCodecTypes.ContainsKey(recordingCodecType)) {
                return localizedRecordingCodecTypes[recordingCodecType];
            }
            return recordingCodecType;
        }

        /// <summary>
        /// A new codec constant needs an entry here, or its raw identifier is what gets displayed.
        /// </summary>
        private readonly Dictionary<string, string> localizedRecordingCodecTypes = new Dictionary<string, string>() {
                { CodecWAVPCM, Resources.Resources.RecordingCodec_CodecWAVPCM },
                { CodecWAVGSM, Resources.Resources.RecordingCodec_CodecWAVGSM },
                { CodecWAVG711, Resources.Resources.RecordingCodec_CodecWAVG711 },
            };
    }
}
