/*
 * Declares a user controller that has only a constructor passing the data provider factory to
 * IpPbxUserController, and it defines no actions.
 */
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class NameOrNumberValidationController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RolesController), true);

        public NameOrNumberValidationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {}
    }
}
