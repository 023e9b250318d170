/*
 * Plain data shapes exchanged between server and client: a device session paired with the busy
 * states of its internal numbers, a fax job record, and tenant settings for an authentication
 * server, the last checked through Required attributes. The types carry no logic and reference the
 * NumberBusyState and FaxJobState enums.
 */
using System.Collections.Generic;

namespace IpPbx.Web.Model
{
    /// <summary>
    /// Server-Client.
    /// Class holds subscribers between DeviceSessionId and plural NumberStates.
    /// DeviceSessionId is unique number which identifies device.
    /// </summary>
    public class DeviceNumberStates
    {
        /// <summary>
        /// Device session Id. Unique number identifiing devicep
        /// </summary>
        public string DeviceSeesionId { get; set; }

        /// <summary>
        /// Associated Subcribers busy states
        /// </summary>
        public ICollection<NumberState> NumberStates
        {
            get;
            set;
        }
    }

    public class FaxMessage
    {
        public int JobId { get; set; }
        public int? Pages { get; set; }
        public int? FileSize { get; set; }
        /// <summary>
        /// FaxJobState is a flags enum, so this can hold several states combined.
        /// </summary>
        public FaxJobState Status { get; set; }
        public System.DateTime LastModified { get; set; }
    }

    public class NumberState
    {
        /// <summary>
        /// Pairs one internal number with its current busy state.
        /// </summary>
        public string InternalNumber { get; set; }
        public NumberBusyState NumberBusyState { get; set; }
    }

    public class TenantInfoAuthenticationServer
    {
        [System.ComponentModel.DataAnnotations.Required]
        public int TenantId
        {
            get;
            set;
        }

        [System.ComponentModel.DataAnnotations.Required]
        public int UserId
        {
            get;
            set;
        }

        /// <summary>
        /// For string properties, Required by default rejects null, empty and whitespace-only
        /// values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public string ClientID
        {
            get;
            set;
        }

        [System.ComponentModel.DataAnnotations.Required]
        public string TenantDomain
        {
            get;
            set;
        }

        [System.ComponentModel.DataAnnotations.Required]
        public string AppUriId
        {
            get;
            set;
        }

        [System.ComponentModel.DataAnnotations.Required]
        public string OnlineHelpUri
        {
            get;
            set;
        }

        [System.ComponentModel.DataAnnotations.Required]
        public string ConnectorEndpoint
        {
            get;
            set;
        }

        /// <summary>
        /// Required only checks for null here, so an empty port array passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int[] ConnectorPorts
        {
            get;
            set;
        }

        [System.ComponentModel.DataAnnotations.Required]
        public string OemId
        {
            get;
            set;
        }
    }
}
