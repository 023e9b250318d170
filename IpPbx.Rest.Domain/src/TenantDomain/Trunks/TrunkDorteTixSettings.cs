/*
 * Settings of a site link for a trunk: connection type, remote and standby servers, link type,
 * which data is transported and synchronised, and the list of published groups, which starts empty
 * rather than null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkDorteTixSettings
    {
        [Required]
        [Display(Name = "Site connection type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SiteConnectionType SiteConnectionType { get; set; } = default(SiteConnectionType); //REMOTE_SITE_TYPE

        public string RemoteServer { get; set; } //REMOTE_SERVER

        [JsonConverter(typeof(StringEnumConverter))]
        public LinkType LinkType { get; set; } = default(LinkType); //LINK_TYPE

        public string RemoteStandByServer { get; set; } //REM_STANDBY_SERVER


        /// <summary>
        /// TransportDataType combines flags with bitwise OR; lacking a StringEnumConverter, it is
        /// written to JSON as the combined integer, unlike the neighbouring enums.
        /// </summary>
        [Required]
        [Display(Name = "Transport data type")]
        public TransportDataType TransportDataType { get; set; } = TransportDataType.Sync | TransportDataType.InstantMessaging |
                             TransportDataType.Presence; //HCP_SET_TRANSPORTED_DATA_DW


        [Required]
        [Display(Name = "Sync data type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SyncDataType SyncDataType { get; set; } = SyncDataType.Public; //HCP_SET_SYNC_DATA_TYPE_TINYINT


        //References to contained entities
        public List<TrunkPublishedGroup> PublishedItems { get; set; } = new List<TrunkPublishedGroup>(); //HCP_TBL_SYNC_PUBLISH_ITEMS_V4_0
    }
}
