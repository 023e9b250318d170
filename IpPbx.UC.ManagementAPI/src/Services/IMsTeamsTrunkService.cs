using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Exceptions;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// AudioCodes Live Platform trunk lifecycle: get, connect, reconnect and delete.
    /// </summary>
    public interface IMsTeamsTrunkService
    {
        /// <summary>
        /// Gets the AudioCodes Live Platform Trunk connection info
        /// </summary>
        Task<AudioCodesLivePlatformConfiguration> GetMsTeamsTrunkInfoAsync();

        /// <summary>
        /// Connects an AudioCodes Live Platform Trunk to the MT service
        /// </summary>
        /// <exception cref="ConflictException">Thrown when an AudioCodes instance has already been created.</exception>
        Task<AudioCodesLivePlatformConfiguration> ConnectMsTeamsTrunkAsync(string msApplicationId, string msClientSecret, string publicIpAddress);

        /// <summary>
        /// Reconnects an AudioCodes Live Platform Trunk to the MT service
        /// </summary>
        Task<AudioCodesLivePlatformConfiguration> ReconnectMsTeamsTrunkAsync(string msApplicationId, string msClientSecret, string publicIpAddress);

        /// <summary>
        /// Removes the Connection to the AudioCodes SBC from the MT Service
        /// </summary>
        /// <exception cref="PreConditionException">Thrown when an automatic provisioning configuration is already created.</exception>
        Task<bool> DeleteMsTeamsTrunkAsync();
    }
}
