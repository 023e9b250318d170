/*
 * Creates, reads, updates and deletes bot links by integer id, and checks a link's validity
 * through IsBotLinkValid.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.TenantDomain.Trunks;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IBotLinksDP
    {
        BotLinkInfo CreateBotLink(NewBotLinkParams prms);
        List<BotLinkInfo> GetBotLinkInfos();
        BotLinkInfo GetBotLinkInfo(int botLinkId);
        void DeleteBotLink(int botLinkId);
        void UpdateBotLink(int botLinkId, BotLinkInfo botLink);
        /// <summary>
        /// Takes no link id: the credentials apply to all bot links at once.
        /// </summary>
        void SetAllBotLinkCredentials(NewBotLinkCredentials newCredentials);
        BotLinksCredentialsInfo GetBotLinkCredentialsInfo();
        bool IsBotLinkValid(BotLinkInfo botLinkInfo);
    }
}
