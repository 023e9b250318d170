/*
 * Adds six serializable properties to the partial reseller global config entry class; only members
 * marked DataMember are written when the data contract serializer sends an instance.
 */
using System.Runtime.Serialization;

namespace TorveRia.WSConfigManager
{
    // The fields of the reseller's global config entry that UpdateResellerGlobalConfigEntry sends.
    public partial class ResellerGlobalConfigEntry
    {
        [DataMember] public int EntryID { get; set; }
        [DataMember] public string DefaultSkinFileName { get; set; }
        [DataMember] public string HoldMusicFile { get; set; }
        /// <summary>
        /// The volume is a short and the login device type a byte, so values outside those ranges
        /// can't be carried.
        /// </summary>
        [DataMember] public short HoldmusicVolume { get; set; }
        [DataMember] public byte LoginDeviceType { get; set; }
        [DataMember] public bool VoicemailRetrievalDefaultSSL { get; set; }
    }
}
