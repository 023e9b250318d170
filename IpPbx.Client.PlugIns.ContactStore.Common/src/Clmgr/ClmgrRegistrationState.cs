/*
 * Lists account registration and STUN outcomes, with MaxAccountRegistrationState being 7, one past
 * the last real state.
 */
namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    public enum ClmgrRegistrationState
    {
        AccountRegistered = 0,
        AccountUnregistered,
        AccountRegisterFailed,
        STUNIsPossible,
        STUNNotPossible,
        STUNServerInvalid,
        STUNFailure,
        MaxAccountRegistrationState
    }
}
