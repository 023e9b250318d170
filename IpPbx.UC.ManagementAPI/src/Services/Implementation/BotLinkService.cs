/*
 * Manages bot links and their credentials through the TenantBotLinks request client. Every method
 * creates a new request object from the inherited factory. The read, create and validation methods
 * return the response Value, while delete, update and setting credentials await the call and
 * ignore the response.
 */
using System.Collections.Generic;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class BotLinkService : BaseService, IBotLinkService
    {
        public BotLinkService(IClientFactory clientFactory)
            : base(clientFactory)
        {
        }

        public async Task<BotLinkInfo> CreateBotLink(BotLinkInfoWrite botLink)
        {
            var result = await new TenantBotLinks(clientFactory).TenantBotLinks_PostAsync(botLink);
            return result.Value;
        }

        public async Task<IEnumerable<BotLinkInfo>> GetBotLinkInfos()
        {
            var result = await new TenantBotLinks(clientFactory).TenantBotLinks_GetAsync();
            return result.Value;
        }

        public async Task DeleteBotLink(int botLinkId)
        {
            await new TenantBotLinks(clientFactory).TenantBotLinks_DeleteAsync(botLinkId);
        }

        public async Task<BotLinkInfo> GetBotLinkInfo(int botLinkId)
        {
            var result = await new TenantBotLinks(clientFactory).TenantBotLinks_GetAsync(botLinkId);
            return result.Value;
        }

        public async Task UpdateBotLink(BotLinkUpdatePrms botLink)
        {
            await new TenantBotLinks(clientFactory).TenantBotLinks_PutAsync(botLink);
        }

        /// <summary>
        /// Takes no bot link id: the credentials object is posted on its own, and
        /// GetBotLinkCredentialsInfo reads it back without an id as well.
        /// </summary>
        public async Task SetBotLinksCredentials(BotLinkCredentials credentials)
        {
            await new TenantBotLinks(clientFactory).TenantBotLinks_Credentials_PostAsync(credentials);
        }

        public async Task<BotLinkCredentialsInfo> GetBotLinkCredentialsInfo()
        {
            var result = await new TenantBotLinks(clientFactory).TenantBotLinks_Credentials_GetAsync();
            return result.Value;
        }

        /// <summary>
        /// Posts the same update parameters that UpdateBotLink takes and returns the boolean Value,
        /// so candidate parameters can be checked without calling UpdateBotLink.
        /// </summary>
        public async Task<bool> IsBotLinkValid(BotLinkUpdatePrms botLink)
        {
            var result = await new TenantBotLinks(clientFactory).TenantBotLinks_Validation_PostAsync(botLink);
            return result.Value;
        }
    }
}
