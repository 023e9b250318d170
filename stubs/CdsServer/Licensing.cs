// Stand-in for the configuration server: the licence activation it asks its licence server for,
// answered in the licence server's place (a member of the AdminService handler in Services.cs).
// There is no licence server here: the installation is never licensed and every activation is refused.
using IpPbx.Configuration.Model.Info;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>Not licensed, not in evaluation, not activated.</summary>
        public LicenseActivationStatus GetActivationStatus() { return new LicenseActivationStatus(); }

        /// <summary>Refused, whatever the kind of activation.</summary>
        public bool SendActivationRequest(ActivationType type) { return false; }
    }
}
