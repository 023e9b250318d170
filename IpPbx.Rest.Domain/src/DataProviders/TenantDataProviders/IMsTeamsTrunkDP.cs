/*
 * Declares the operations behind an MS Teams trunk: create, read, update and delete of its
 * AudioCodesLivePlatformConfiguration, the public number provisioning list and its status, and
 * provisioning tasks read or removed by int ID.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IMsTeamsTrunkDP
    {
        AudioCodesLivePlatformConfiguration CreateMsTeamsTrunk(AudioCodesLivePlatformConfiguration configuration);
        AudioCodesLivePlatformConfiguration GetTeamsConfig();
        /// <summary>
        /// The update takes a separate put request type but returns the full configuration type.
        /// </summary>
        AudioCodesLivePlatformConfiguration PutTeamsConfig(AudioCodesLivePlatformConfigurationPutRequest configuration);
        bool DeleteTeamsConfig();

        List<PublicNumberProvisioningViewEntry> GetPublicNumberProvisioningList();

        PublicNumberProvisioningViewEntry PutPublicNumberProvisioningStatus(PublicNumberProvisioningStatus status);

        ProvisioningTaskDto GetProvisioningTask(int id);
        void RemoveProvisioningTask(int id);
    }
}
