namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The information of the PBX instances that are created in the system
    /// </summary>
    public class PbxInstanceInfo
    {
        /// <summary>
        /// Online and Timestamp describe the latest status report, while StartedAt is when the
        /// instance itself started.
        /// </summary>
        public bool Online { get; set; }
        public DateTimeOffset Timestamp { get; set; }
        public int NumberOfFreeSeats { get; set; }
        /// <summary>
        /// The free seat and free tenant slot counts are reported values and are not checked here
        /// against MaxNumberOffSeats.
        /// </summary>
        public int NumberOfFreeTenantsSlots { get; set; }
        public int MaxNumberOffSeats { get; set; }
        public string IpAddress { get; set; }
        public string Computername { get; set; }
        public string ProductVersion { get; set; }
        public DateTimeOffset StartedAt { get; set; }
        /// <summary>
        /// Lists the tenants placed on this instance, each giving where it is assigned and where it
        /// is hosted.
        /// </summary>
        public ICollection<PbxTenantAssignmentInfo> AssignedTenants { get; set; }
        public bool IsSealed { get; set; }
        public bool IsWatchDog { get; set; }
    }

    /// <summary>
    /// The information of the PBX instances Tenant
    /// </summary>
    public class PbxTenantAssignmentInfo
    {
        public int TenantId { get; set; }
        public string AssignedTo { get; set; }
        public string HostedOn { get; set; }
    }
}
