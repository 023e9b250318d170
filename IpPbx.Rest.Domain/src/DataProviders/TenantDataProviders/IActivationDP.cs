using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Licence activation against a remote server.
    /// </summary>
    public interface IActivationDP
    {
        /// <summary>
        /// Lets callers find out whether the activation server is reachable before they send a
        /// request.
        /// </summary>
        bool CanConnectToServer();

        string GetInstanceId();

        LicenseActivationStatus GetActivationStatus();

        bool SendActivationRequest(ActivationParameters activationParams);

        bool ValidateActivationKey(string activationKey);

        /// <summary>
        /// Enters an ActivationKey so that the server can start working (at least until setting up a FreeTrial 30 license type)
        /// </summary>
        bool EnterActivationKey(string activationKey);

        /// <summary>
        /// The installation's activation key; createNew has a new one made first.
        /// </summary>
        string GetActivationKey(bool createNew);
    }
}
