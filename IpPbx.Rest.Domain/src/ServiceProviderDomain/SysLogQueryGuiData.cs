/*
 * Data for building a syslog query interface: PBX instances by IP address and name, tenants by ID
 * and name, and services by internal and display name. The empty constructors leave the three
 * lists null, so callers assign them before use.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class SysLogQueryGuiData {
        public List<PbxInstanceName> Instances { get; set; }
        public List<TenantName> Tenants { get; set; }
        public List<ServiceName> ServiceNames { get; set; }

        public SysLogQueryGuiData() {
        }
    }

    public class PbxInstanceName {
        public string IpAddress { get; set; }
        public string Name { get; set; }

        public PbxInstanceName() {
        }
    }

    public class TenantName {
        public int TenantId { get; set; }
        public string Name { get; set; }

        public TenantName() {
        }
    }

    public class ServiceName {
        public string InternalName { get; set; }
        public string DisplayName { get; set; }

        public ServiceName() {
        }
    }
}
