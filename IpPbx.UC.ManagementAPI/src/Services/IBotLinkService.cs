/*
 * Manages bot links: create, list, read, update and delete them, plus credentials that are set and
 * read for bot links as a whole.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IBotLinkService
    {
        Task<BotLinkInfo> CreateBotLink(BotLinkInfoWrite botLink);

        Task<IEnumerable<BotLinkInfo>> GetBotLinkInfos();

        Task DeleteBotLink(int botLinkId);

        Task<BotLinkInfo> GetBotLinkInfo(int botLinkId);

        Task UpdateBotLink(BotLinkUpdatePrms botLink);

        Task SetBotLinksCredentials(BotLinkCredentials credentials);

        Task<BotLinkCredentialsInfo> GetBotLinkCredentialsInfo();

        /// <summary>
        /// Takes the same parameter type as UpdateBotLink, so a link can be checked before
        /// updating.
        /// </summary>
        Task<bool> IsBotLinkValid(BotLinkUpdatePrms botLink);
    }
}
