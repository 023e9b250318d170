using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models
{
    /// <summary>
    /// Contains a list of GroupMembershipInfo.
    /// </summary>
    public class DomainList_TenantDomain_GroupMembershipInfo
    {
        /// <summary>
        /// The number of total available entries. 
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// The total number of available pages. 
        /// </summary>
        public int TotalPageCount { get; set; }
        /// <summary>
        /// URI to obtain the next page, if available. 
        /// </summary>
        public string NextPage { get; set; }
        /// <summary>
        /// URI to obtain the previous page, if available. 
        /// </summary>
        public string PrevPage { get; set; }
        /// <summary>
        /// List of entries in this page of the result set. 
        /// </summary>
        public global::IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GroupMembershipInfo[] Results { get; set; }
    }
}
