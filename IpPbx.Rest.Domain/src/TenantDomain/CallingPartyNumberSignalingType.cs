namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// The comments of 7 to 9 refer to other modes by their number, so the numbers must not change.
    /// </summary>
    public enum CallingPartyNumberSignalingType
    {
        /// <summary>If the originating user has a non-public number the outgoing connection to the provider must be signaled hidden (CPN-suppression).
        /// Otherwise the public phone number of the originating user is signaled.
        /// This is the default selection.</summary>
        SignalMatchingOriginatorNumberOrSuppressNumber = 0,

        /// <summary>Always the public number of the originating user is signaled</summary>
        AlwaysSignalOriginatorNumber = 1,

        /// <summary>Always signal a specific number that is configured in the outbound trunk profile.</summary>
        AlwaysSignalSpecificNumber = 2,

        /// <summary>If the rerouting user that has initiated and forwarded the call has a non-public number the connection must be signaled hidden for outgoing call connections.
        /// In this mode there is an escalation happening when doing consultation calls when the rerouting number is a public number of another user in the same TK
        /// then the rerouting number ist signaled outbound</summary>
        SignalMatchingOriginatorOrRejectCall = 3,

        /// <summary>If the rerouting user that has initiated and forwarded the call has a non-public number the connection must be signaled hidden for outgoing call connections.
        /// In this mode there is an escalation happening when doing consultation calls when the rerouting number is a public number of another user in the same TK
        /// then the rerouting number ist signaled outbound.
        /// If the originating user has a non-public number the outgoing connection to the provider must be signaled hidden.</summary>
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSuppressNumber = 4,

        /// <summary>Suppress the caller phone number</summary>
        AlwaysSuppressNumber = 5,

        /// <summary>If the originating user has a non-public number the outgoing connection to the provider must be signaled with a specific provided number.
        /// Otherwise the public phone number of the originating user is signaled.</summary>
        SignalMatchingOriginatorNumberOrSignalSpecificNumber = 6,

        /// <summary>Like 4 with the difference that if there is no nonpublic number neither from the rerouter nor the originator the rerouter number is signaled outbound.</summary>
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSuppressNumber = 7,

        /// <summary>Like 3 with the difference that if there is no nonpublic number neither from the rerouter nor the originator the call is rejected.</summary>
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrRejectCall = 8,

        /// <summary>Like 6 with the difference that if there is no nonpublic number neither from the rerouter nor the originator the call is signaled with a specific provided number.</summary>
        SignalMatchingRedirectorNumberOrSignalMatchingOriginatorNumberOrSignalSpecificNumber = 9,

        /// <summary>Like 3 by default. However if the option RedirectingDomainMode in config eventually overrules this mode to 6</summary>
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrRejectCall = 10,

        /// <summary>Like 6 by default. However if the option RedirectingDomainMode in config eventually overrules this mode to 6</summary>
        SignalMatchingOriginatorNumberOrSignalMatchingRedirectorNumberOrSignalSpecificNumber = 11
    }
}
