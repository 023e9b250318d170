// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSMultiTenantAdminFacade
{
    [DataContract(Name = "AdminProfile", Namespace = Transport.Namespace)]
    public partial class AdminProfile
    {
    }

    [DataContract(Name = "CallingRightsProfile", Namespace = Transport.Namespace)]
    public partial class CallingRightsProfile
    {
    }

    [DataContract(Name = "TenantUserCount", Namespace = Transport.Namespace)]
    public partial class TenantUserCount
    {
    }

    [DataContract(Name = "UserEmailAddress", Namespace = Transport.Namespace)]
    public partial class UserEmailAddress
    {
    }
}
