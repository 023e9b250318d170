/*
 * Lists the CTI session pairing states: CtiSessNone is -1, CtiSessIdle is 0, the four pairing
 * states run 1 to 4, and CtiSessMaxStates is therefore 5.
 */
namespace IpPbx.Client.PlugIns.ContactStore.Common.Clmgr
{
    public enum ClmgrCtiSessionStates
    {
        CtiSessNone = -1,
        CtiSessIdle = 0,
        CtiSessMasterPairingRequested = 1,
        CtiSessSlavePairingRequested,
        CtiSessMasterPaired,
        CtiSessSlavePaired,
        CtiSessMaxStates
    };
}
