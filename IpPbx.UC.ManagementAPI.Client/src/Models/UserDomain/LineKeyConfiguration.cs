using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Settings of one line key on a desk phone; LineKeyConfigurationId must be sent back unchanged
    /// when updating.
    /// </summary>
    public class LineKeyConfiguration
    {
        /// <summary>
        /// Identifies the line key configuration and is needed to update it
        /// </summary>
        public int LineKeyConfigurationId { get; set; }

        /// <summary>
        /// The index of the line key
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// The extension or call group associated with the outgoing line of the line key
        /// </summary>
        public string ExtensionOutgoing { get; set; }

        /// <summary>
        /// The extension or call group associated with the incomming line of the line key
        /// </summary>
        public string ExtensionsIncomming { get; set; }

        /// <summary>
        /// The label of the line key
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Whether or not the user is allowed to make outgoing calls via this line key
        /// </summary>
        public bool IsOutgoingCallAllowed { get; set; }

        /// <summary>
        /// Whether or not to show the number dialled while the line key is seized
        /// </summary>
        public bool IsDialNumberHidden { get; set; }

        /// <summary>
        /// If a line key is disabled then incoming calls will not make the line key flash and the line key
        /// cannot be used to place outgoing calls
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// Whether the user can seize additional lines with this line key
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Immediately after a call that used this line key ended, incoming calls to this line key will not ring. The duration is determined
        /// by the parameter WrapUpTimeout
        /// </summary>
        public bool IsWrapUpTimeEnabled { get; set; }

        /// <summary>
        /// If no timeout is given, server default is used. Needs IsWrapUpTimeEnabled to be effective
        /// </summary>
        public int? WrapUpTimeout { get; set; }

    }
}
