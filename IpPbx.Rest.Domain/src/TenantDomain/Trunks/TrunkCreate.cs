/*
 * TrunkCreate extends Trunk with a list of number ranges to create along with the trunk.
 * TrunkDefaults.CreateNewTrunk builds a TrunkCreate from a PortBundleEntry. It first sets defaults
 * shared by all trunks, then adds settings objects and adjusts the codec list according to the
 * bundle's port type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;
using TorveRia.Proxies.PortBundle;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// Model for trunk when creating.
    /// </summary>
    public class TrunkCreate : Trunk
    {
        /// <summary>
        /// List of new number ranges to create with the trunk.
        /// </summary>
        public List<NumberRangeNew> NumberRanges { get; set; } = new List<NumberRangeNew>();
    }

    public static class TrunkDefaults
    {
        public static TrunkCreate CreateNewTrunk(PortBundleEntry bundleEntry)
        {
            // The new trunk is enabled on localhost with one call in each direction. TrunkGroupId
            // takes the bundle's PortBundleID, and the bundle type is cast to the configuration
            // model's enum.
            var trunk = new TrunkCreate
            {
                Enabled = true,
                Description = "",
                Host = "localhost",
                MaxCalls = 1,
                MaxIncommingCalls = 1,
                MaxOutgoingCalls = 1,
                CallingPartyNumberSignaling = CallingPartyNumberSignalingType.SignalMatchingOriginatorNumberOrSuppressNumber,
                TrunkGroupId = bundleEntry.PortBundleID,
                PortBundleType = (IpPbx.Configuration.Model.Info.PortBundleType)(bundleEntry.PortBundleType)
            };

            // A bundle type with no case here keeps only the shared defaults and gets no SIP, link
            // or ISDN settings.
            switch (bundleEntry.PortBundleType)
            {
                case PortBundleType.SIP:
                    trunk.SipCredentials = new TrunkSipCredentials();
                    break;
                case PortBundleType.DorteTix:
                    trunk.SipCredentials = new TrunkSipCredentials();
                    trunk.VelvodexLinkSettings = new TrunkDorteTixSettings();
                    break;
                case PortBundleType.T38:
                    trunk.SipCredentials = new TrunkSipCredentials();
                    // This requires MediaSettings and its AvailableCodecs to be non-null once the
                    // object is constructed.
                    trunk.MediaSettings.AvailableCodecs.Add(Codec.Transparent);
                    break;
                case PortBundleType.ISDN:
                    trunk.IsdnSettings = new TrunkIsdnSettings();
                    // ISDN trunks get ISDN settings instead of SIP credentials, and G722 is taken
                    // out of the codec list.
                    trunk.MediaSettings.AvailableCodecs.Remove(Codec.CodecG722);
                    break;
            }

            return trunk;
        }
    }
}
