// Namespaces of the API that controllers import (using directives) but whose types, if it had any,
// the controllers do not use: declared here so those imports resolve.
namespace IpPbx.Rest.Api.Attributes.ActionFilters { }
namespace IpPbx.Rest.Api.Exceptions { }
namespace IpPbx.Rest.Api.Helpers { }
namespace IpPbx.Rest.Api.Infrastructure.Auth { }
namespace IpPbx.Rest.Api.Infrastructure.Exceptions { }
namespace IpPbx.Rest.Api.Infrastructure.Extensions { }
namespace IpPbx.Rest.Api.Infrastructure.Routes { }
namespace IpPbx.Rest.Api.Providers { }
// Imported namespaces of other parts that hold no type there (a namespace without a type does not reach this assembly).
namespace IpPbxCDSSharedLib.Models { }
namespace IpPbx.Configuration.Model.Filtering { }
namespace IpPbx.Rest.Common.Services { }
namespace IpPbx.Rest.CommonServices.Mapping { }
namespace TorveRia.ServerConfiguration { }
