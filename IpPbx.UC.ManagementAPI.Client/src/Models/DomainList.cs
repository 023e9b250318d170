/*
 * These are page-shaped result models, one per item type. Each pairs an array of results with
 * paging data: a total item count, a total page count, and next and previous page strings. All six
 * classes have the same shape. They differ only in the element type of Results, which comes from
 * the ServiceProviderDomain or TenantDomain model namespaces.
 */
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Global;

namespace IpPbx.UC.ManagementAPI.Client.Models
{
    /// <summary>
    /// All properties are settable and start at their defaults, so a TotalCount of 0 with a null
    /// Results array looks the same as an object that was never filled in.
    /// </summary>
    public class DomainList_ServiceProviderDomain_AdministrationProfile
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        /// <summary>
        /// NextPage and PrevPage are plain strings that stay null unless set. Their format is
        /// whatever the response puts there.
        /// </summary>
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public ServiceProviderDomain.AdministrationProfile[] Results { get; set; }
    }

    public class DomainList_ServiceProviderDomain_UsersWithAdministrationProfile
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public ServiceProviderDomain.UsersWithAdministrationProfile[] Results { get; set; }
    }

    public class DomainList_ServiceProviderDomain_FirmwareFileInfo
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public ServiceProviderDomain.FirmwareFileInfo[] Results { get; set; }
    }

    public class DomainList_ServiceProviderDomain_NumberRange
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public ServiceProviderDomain.NumberRange[] Results { get; set; }
    }

    public class DomainList_TenantDomain_PhoneBookItemInfo
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public TenantDomain.PhoneBookItemInfo[] Results { get; set; }
    }

    public class DomainList_TenantDomain_PublicNumberInfo
    {
        public int TotalCount { get; set; }
        public int TotalPageCount { get; set; }
        public string NextPage { get; set; }
        public string PrevPage { get; set; }
        public TenantDomain.PublicNumberInfo[] Results { get; set; }
    }
}
