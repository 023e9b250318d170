// Namespaces that files of this part and its callers import but take no type from. A namespace
// without a type does not reach other assemblies, so those that callers import hold a marker.
namespace IpPbx.IpPbxCDSSharedLib.API.Admin.Enum.Entities { }
namespace IpPbxSecureCommTransport { }
namespace IpPbx.Configuration.Model.Enums { internal static class NamespaceMarker { } }
namespace IpPbx.Configuration.Model.Common { internal static class NamespaceMarker { } }
namespace IpPbx.Configuration.Model.ComLayer.Interfaces { internal static class NamespaceMarker { } }
