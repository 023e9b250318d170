/*
 * Numeric constants shared with the client line manager. ModelHelper.GetCtiState casts raw
 * integers read from the line manager to the CTI pairing and slave enums, so each member's
 * position must match those integers.
 */
using System;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    #region Local CL-Mgr CTI Constants

    // state of CTI connection
    public enum CLMgrCtiPairingState
    {
        CtiSessNone,
        CtiSessIdle,
        CtiSessMasterPairingRequested,
        CtiSessSlavePairingRequested,
        CtiSessMasterPaired,
        CtiSessSlavePaired,
        /// <summary>
        /// Implicit value 6, equal to the number of members before it.
        /// </summary>
        CtiSessMaxStates,
    }

    // CTI slave types
    public enum CLMgrCtiSlaveType
    {
        CtiSlaveTypeNotSpecified,
        CtiSlaveVelvodexIt,
        CtiSlaveVelvodexPhone,
        CtiSlaveControlledDevice,
        /// <summary>
        /// Value 4. GetCtiState treats this slave type as master control by an external number and
        /// reports no CTI state for it.
        /// </summary>
        CtiSlaveControlledNumber,
        CtiSlaveUaCsta,
        MaxCtiSlaveType,
    }
    #endregion  // Local CL-Mgr CTI Constants

    #region Local CL-Mgr UserData Flags Constants

    /// <summary>
    /// Each member is a single bit, so several can be combined; for example Phonebook | Relations
    /// gives 0x0C.
    /// </summary>
    [Flags]
    public enum CLMgrUserDataChangeContext
    {
        SCl5UDCCRecord = 0x00000001,
        SCl5UDCCBinaryData = 0x00000002,
        SCl5UDCCPhonebook = 0x00000004,
        SCl5UDCCRelations = 0x00000008,
        SCl5UDCCRedialList = 0x00000010,
        SCl5UDCCPhoneCallList = 0x00000020,
        SCl5UDCCPhoneCallbackList = 0x00000040,
        SCl5UDCCSituations = 0x00000080,
        SCl5UDCCUserLoginTime = 0x00000100,
        SCl5UDCCTrunkRecord = 0x00000200,
        SCl5UDCCTrunkGroupRecord = 0x00000400,
        SCl5UDCCTrunkGroupRoutingRecords = 0x00000800,
        SCl5UDCCTrunkGroupNumRepls = 0x00001000,
        SCl5UDCCLocation = 0x00002000,
        SCl5UDCCPresenceData = 0x00004000,
        SCl5UDCCUserForwardingConfig = 0x400000,
    }
    #endregion  // Local CL-Mgr UserData Flags Constants
}
