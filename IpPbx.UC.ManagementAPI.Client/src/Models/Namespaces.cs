// The generated requests import these model namespaces; this client holds no types in them.
namespace IpPbx.UC.ManagementAPI.Client.Models.GroupDomain { }
namespace IpPbx.UC.ManagementAPI.Client.Models.Global { }
namespace IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly { }
namespace IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain { }
namespace IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain { }
namespace IpPbx.UC.ManagementAPI.Client.Models.AdminDomain { }
namespace IpPbx.UC.ManagementAPI.Client.Models.Devices { }
namespace IpPbx.UC.ManagementAPI.Client.Models.Yealink { }
namespace IpPbx.UC.ManagementAPI.Client.SharedProperties { }
