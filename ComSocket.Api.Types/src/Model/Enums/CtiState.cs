using System.Runtime.InteropServices;
namespace ComSocket.Api.Types.Model.Enums
{
    /// <summary>Defines the current state of the VelvodexIt! CTI</summary>
    [ComVisible(true)]
    public enum CtiState
    {
        /// <summary>No CTI functionality</summary>
        None = 0,

        /// <summary>VelvodexWare feature not available</summary>
        FeatureMissing = 1,

        /// <summary>Local controlling device is Pairing master</summary>
        PairingRequestedAsMaster = 2,

        /// <summary>Local controlling device is Pairing slave (user-defined)</summary>
        PairingRequestedAsSlave = 3,

        /// <summary>Checking whether the paired slave device can be used</summary>
        ConnectingAsMaster = 4,

        /// <summary>Pairing control for master is complete</summary>
        ConnectedAsMaster = 5,

        /// <summary>Pairing control for slave is complete</summary>
        ConnectedAsSlave = 6
    }
}
