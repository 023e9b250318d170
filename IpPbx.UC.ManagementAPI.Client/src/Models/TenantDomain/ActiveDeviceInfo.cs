using System;
using System.Linq;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// A device that is logged in, with its owner, type, OS and addresses; either UserId or TrunkId
    /// can name the owner.
    /// </summary>
    public class ActiveDeviceInfo
    {

        /// <summary>
        /// Name of the device owner
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// UserId of the device owner
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// TrunkId of the device owner
        /// </summary>
        public int? TrunkId { get; set; }

        /// <summary>
        /// Internal version number of the device
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Date and time when user logged in	
        /// </summary>
        public DateTime LoginTime { get; set; }

        /// <summary>
        /// Integer value of VelvodexConnect.Api.ActiveDeviceInfo.DEVICE_TYPE as int E.g. 0=WEB (i.e. non-native), 1=PHONE, 4=ConferenceServer, 5=Velvodex-it!, 6=ComPco, 
        /// 7=MediaGateway (RoutingServer), 9=Switch Client, 12=SipDevice, 13=VelvodexWareFlowTrunk, 14=Contact Server or Media Center 
        /// </summary>
        public int InternalDeviceType { get; set; }

        /// <summary>
        /// The MAC address of the device.
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// Flag indicating if the device is cti master
        /// </summary>
        public bool IsCtiMaster { get; set; }

        /// <summary>
        /// The language of the device
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// The operating system of the device
        /// </summary>
        public string OS { get; set; }

        /// <summary>
        /// The operating system's version of the device
        /// </summary>
        public string OSVersion { get; set; }

        /// <summary>
        /// The name of the device
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// The sip session id of the device
        /// </summary>
        public string SipSessionId { get; set; }

        /// <summary>
        /// The private IP address of the device
        /// </summary>
        public string PrivateIpAddress { get; set; }

        /// <summary>
        /// The IP address as seen from the VelvodexServer
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// Flag indicating that the client is connected via Remote Connector
        /// </summary>
        public bool IsViaRemoteConnector { get; set; }
    }
}
