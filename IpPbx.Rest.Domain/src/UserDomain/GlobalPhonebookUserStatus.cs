namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Describes available states for the user<para/>
    /// This enum content is copied from ACDConfigZFactory.cs in IpPbx.Configuration.Lib
    /// </summary>
    public enum GlobalPhonebookUserStatus
    {
        /// <summary>The user is logged off on all phones. This is also the initial default state after
        /// IpPbx configuration.
        /// This is the initial state of a user. If there is no other state, the user may not be available for call or queue routing.</summary>
        LoggedOff = 0,
        /// <summary>The user present target types are logged on, i.e. they are “capable” for call and queue routing.
        /// When at the same time also not “Not Ready” the also the ZCallExtension will be logged on to the
        /// ACD routing.</summary>
        LoggedOn,
        /// <summary>The user present target type “phone” is in call / busy (target specific)<para/>
        /// If there is no connection on a user phone/client or the DND user state is set to DnDAlwaysBusy then the
        /// target type “phone” is marked as busy, although it may be signaling.</summary>
        Active,
        /// <summary>At least one user present target type did not receive user present information yet. This state<para/>
        /// may not be used by the APIs and is only used internally.</summary>
        Unknown,
        /// <summary>The user present target type "phone" or a backup is “Not Ready” so the user will not receive calls<para/>
        /// on a phone for this configuration.</summary>
        Away,
        /// <summary>The user runs ready to receive calls but is in DND mode (just irregular status information from<para/>
        /// outside)</summary>
        DoNotDisturb
    }
}
