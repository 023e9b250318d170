/*
 * Supplies the choices for a syslog query screen: PBX instances by IP address and name, tenants by
 * id and name, and services by internal and display name.
 */
using System.Collections.Generic;


namespace IpPbx.Rest.Domain.TenantDomain
{
    public class SysLogQueryGuiData
    {
        public List<PbxInstanceName> Instances { get; set; }
        public List<TenantName> Tenants { get; set; }
        public List<ServiceName> ServiceNames { get; set; }
    }

    public class PbxInstanceName
    {
        public string IpAddress { get; set; }
        public string Name { get; set; }
    }

    public class TenantName
    {
        public int TenantId { get; set; }
        public string Name { get; set; }
    }

    public class ServiceName
    {
        public string InternalName { get; set; }
        public string DisplayName { get; set; }
    }
}
