using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds information about a trunk.
    /// </summary>
    public class Trunk
    {
        /// <summary>
        /// The internal trunk id,
        /// </summary>
        public int TrunkId { get; set; }
        /// <summary>
        /// The tenant id.
        /// </summary>
        public int TenantId { get; set; }
        /// <summary>
        /// The number ranges attached to this trunk. On the write side TrunkWrite uses
        /// NumberRangeNew instead, which has no NumberRangeId, so ranges read here cannot be passed
        /// back directly without mapping.
        /// </summary>
        public NumberRange[] NumberRanges { get; set; }
        /// <summary>
        /// Full SIP credentials, including ProviderProfileName, which SipCredentialsFullWrite does
        /// not carry. The password is held as plain text in this object.
        /// </summary>
        public SipCredentialsFull SipCredentials { get; set; }
        /// <summary>
        /// The name of the trunk.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The host (e.g. sip.example.com)
        /// </summary>
        public string Host { get; set; }
        /// <summary>
        /// The location id,
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// The description of the trunk.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Contains the behavior if an incoming numer does not match any number range. 
        /// </summary>
        public string NonMatchingNumberBehavior { get; set; }
        /// <summary>
        /// The calling number paired with NonMatchingNumberBehavior for incoming numbers that match
        /// no range; which behavior values make use of it is not set by this class.
        /// </summary>
        public string NonMatchingNumberCallingNumber { get; set; }
        /// <summary>
        /// Determines whether the trunk is enabled.
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Determines the codec.
        /// </summary>
        public bool CodecTransparent { get; set; }
        /// <summary>
        /// Determines the codec.
        /// </summary>
        public bool CodecG722 { get; set; }
        /// <summary>
        /// Determines the codec.
        /// </summary>
        public bool CodecG711 { get; set; }
        /// <summary>
        /// Determines the codec.
        /// </summary>
        public bool CodecG711ALaw { get; set; }
        /// <summary>
        /// Determines the codec.
        /// </summary>
        public bool CodecT38 { get; set; }
        /// <summary>
        /// Determines whether the trunk supports INVITES w/o codec-negotion.
        /// </summary>
        public bool NoSupportOfInitialInvitesWithG711AndT38 { get; set; }
        /// <summary>
        /// Determines whether the trunk supports fax tramnsmission method 3.
        /// </summary>
        public bool SupportsFaxmethod3 { get; set; }
        /// <summary>
        /// Type of media encryption through the delogieren service as string, one of "Required", "Tried" or "NotUsed"
        /// </summary>
        public string MediaEncryptionType { get; set; }
        /// <summary>
        /// Determines the trunk type as string, one of "User" or "Device"
        /// </summary>
        public string TrunkType { get; set; }
        /// <summary>
        /// Determines the number of maximum calls (0 for unlimited)
        /// </summary>
        public int MaxCalls { get; set; }
        /// <summary>
        /// Determines the number of maximum incoming calls (0 for unlimited)
        /// </summary>
        public int MaxIncomingCalls { get; set; }
        /// <summary>
        /// Determines the number of maximum outgoing calls (0 for unlimited)
        /// </summary>
        public int MaxOutgoingCalls { get; set; }
        /// <summary>
        /// Determines the mode of codec preference as string, one of "NarrowbandHighQuality", "InsignificantDifference" or "WidebandHighQuality"
        /// </summary>
        public string CodecPreferenceMode { get; set; }
        /// <summary>
        /// The resource url.
        /// </summary>
        public string Url { get; set; }
    }
}
