/*
 * Wraps the botlink routes: listing, fetching by id, creating, updating, deleting, validating a
 * secret, and reading or writing credentials. Each method asks the injected factory for a client
 * typed by a parameters class and a result type, builds that parameters object from its arguments,
 * and forwards a fixed route plus the optional exception handler. The parameters classes declared
 * after TenantBotLinks decide where each value goes. Path entries share their names with route
 * placeholders such as {botLinkId}. Query entries and JSON body fields come from the matching
 * BuiltIn overrides. The delete, put and credentials-post calls return only a Task, so no response
 * content reaches the caller.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    using Newtonsoft.Json;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// GET: Returns a list of all configured botlinks
    /// POST: Create new botlink.
    /// </summary>
    public class TenantBotLinks
    {
        private IClientFactory clientFactory;

        public TenantBotLinks(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The list call uses TenantBotLinkGetParameters rather than EmptyParametersRequest. That
        /// class yields an empty query list, so no query values are added. The response is parsed
        /// as a List of BotLinkInfo.
        /// </summary>
        public async Task<RequestResponse<List<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfo>>> TenantBotLinks_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<TenantBotLinkGetParameters, List<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfo>>().GetAsync("/ippbx/api/v1.0/tenant/botlinks", new TenantBotLinkGetParameters(), exceptionHandler);
        }

        /// <summary>
        /// GET: Returns the botlink by the given id
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfo>> TenantBotLinks_GetAsync(int botLinkId, IRestApiExceptionHandler exceptionHandler = null)
        {
            // This overload is picked when an int is passed. The {botLinkId} placeholder matches
            // the single path entry produced by TenantBotLinkGetByIdParameters, so the id is
            // serialized into that segment.
            return await clientFactory.Get<TenantBotLinkGetByIdParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfo>().GetAsync("/ippbx/api/v1.0/tenant/botlinks/{botLinkId}", new TenantBotLinkGetByIdParameters(botLinkId), exceptionHandler);
        }

        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfo>> TenantBotLinks_PostAsync(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfoWrite botLink, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Sends the write model under the body name botLink. The response is parsed as a full
            // BotLinkInfo, a different type from the BotLinkInfoWrite that was sent.
            return await clientFactory.Get<TenantBotLinkPostParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfo>().PostAsync("/ippbx/api/v1.0/tenant/botlinks", new TenantBotLinkPostParameters(botLink), exceptionHandler);
        }

        /// <summary>
        /// DELETE: Deletes the botlink by the given ID
        /// </summary>
        /// <param name="botLinkId">The ID of the botlink to be deleted</param>
        public async Task TenantBotLinks_DeleteAsync(int botLinkId, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The id travels as a query parameter named botLinkId, not as a path segment, and it
            // goes through JsonSerialize rather than Serialize. The untyped response is discarded,
            // so awaiting this only signals completion or rethrows what the client call throws.
            await clientFactory.Get<TenantBotLinkDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/botlinks", new TenantBotLinkDeleteParameters(botLinkId), exceptionHandler);
        }

        /// <summary>
        /// PUT: Update existing botlink.
        /// </summary>
        public async Task TenantBotLinks_PutAsync(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkUpdatePrms botLink, IRestApiExceptionHandler exceptionHandler = null)
        {
            // No separate id is taken. The {botLinkId} segment comes from botLink.RoutingEntryId
            // through TenantBotLinkPutParameters, so that field must be set on the update object
            // before calling.
            await clientFactory.Get<TenantBotLinkPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/botlinks/{botLinkId}", new TenantBotLinkPutParameters(botLink), exceptionHandler);
        }

        /// <summary>
        /// POST: Creates or updates botlink credentials
        /// </summary>
        public async Task TenantBotLinks_Credentials_PostAsync(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkCredentials credentials, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Sends the credentials as a body field named credentials. As with delete and put, the
            // response content is dropped and only completion is returned.
            await clientFactory.Get<TenantBotLinksCredentialsPostParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/botlinks/credentials", new TenantBotLinksCredentialsPostParameters(credentials), exceptionHandler);
        }

        /// <summary>
        /// Reads the stored credentials as BotLinkCredentialsInfo, a separate type from the
        /// BotLinkCredentials that the POST above writes.
        /// </summary>
        public async Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkCredentialsInfo>> TenantBotLinks_Credentials_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkCredentialsInfo>().GetAsync("/ippbx/api/v1.0/tenant/botlinks/credentials", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// POST: Validates botlink secret
        /// </summary>
        public async Task<RequestResponse<bool>> TenantBotLinks_Validation_PostAsync(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkUpdatePrms botLink, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Reuses TenantBotLinkPutParameters, so the body carries the update object under
            // botLink exactly as the PUT does. The response is parsed as a bool.
            return await clientFactory.Get<TenantBotLinkPutParameters, bool>().PostAsync("/ippbx/api/v1.0/tenant/botlinks/validation", new TenantBotLinkPutParameters(botLink), exceptionHandler);
        }
    }

    /// <summary>
    /// Parameters for the list call. It overrides only the query list and returns an empty array,
    /// so this class adds no query values.
    /// </summary>
    public class TenantBotLinkGetParameters : RequestParametersBase
    {
        protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
        {
            return new KeyValuePair<string, string>[] {
            };
        }
    }

    /// <summary>
    /// Holds an id fixed at construction and exposes it only as the path parameter botLinkId for
    /// the single-item GET.
    /// </summary>
    public class TenantBotLinkGetByIdParameters : RequestParametersBase
    {
        private int botLinkId;

        public TenantBotLinkGetByIdParameters(int botLinkId)
        {
            this.botLinkId = botLinkId;
        }

        protected override KeyValuePair<string, string>[] BuiltInPathParameters()
        {
            return new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("botLinkId", Serialize(this.botLinkId))
            };
        }
    }

    /// <summary>
    /// Holds the id for the delete call and emits it only as the query parameter botLinkId,
    /// serialized with JsonSerialize.
    /// </summary>
    public class TenantBotLinkDeleteParameters : RequestParametersBase
    {
        private int botLinkId;

        public TenantBotLinkDeleteParameters(int botLinkId)
        {
            this.botLinkId = botLinkId;
        }

        protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
        {
            return new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("botLinkId", JsonSerialize(botLinkId))
            };
        }
    }

    /// <summary>
    /// Wraps the create model. The botLink body field and the multipart content both come from the
    /// same stored reference, so the two encodings carry the same object.
    /// </summary>
    public class TenantBotLinkPostParameters : RequestParametersBase
    {
        private IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfoWrite botLink;

        public TenantBotLinkPostParameters(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkInfoWrite botLink)
        {
            this.botLink = botLink;
        }

        protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
        {
            return new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("botLink", JsonSerialize(this.botLink))
            };
        }

        public override HttpContent GetMultipartContent()
        {
            return base.GetMultipartContent(this.botLink);
        }
    }

    /// <summary>
    /// Shared by the PUT and the validation POST. Besides the botLink body field and multipart
    /// content, it supplies a botLinkId path entry that matches the {botLinkId} placeholder in the
    /// PUT route.
    /// </summary>
    public class TenantBotLinkPutParameters : RequestParametersBase
    {
        private IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkUpdatePrms botLink;

        public TenantBotLinkPutParameters(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkUpdatePrms botLink)
        {
            this.botLink = botLink;
        }

        protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
        {
            return new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("botLink", JsonSerialize(this.botLink))
            };
        }

        public override HttpContent GetMultipartContent()
        {
            return base.GetMultipartContent(this.botLink);
        }

        /// <summary>
        /// The id is read from the update object only when path parameters are built. The
        /// constructor does no check, so a null botLink throws a NullReferenceException here rather
        /// than at construction.
        /// </summary>
        protected override KeyValuePair<string, string>[] BuiltInPathParameters()
        {
            return new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("botLinkId", Serialize(this.botLink.RoutingEntryId))
            };
        }
    }

    /// <summary>
    /// Wraps credentials for the credentials POST and sends them as one JSON body field named
    /// credentials. It does not override GetMultipartContent, so any multipart form comes from the
    /// base class.
    /// </summary>
    public class TenantBotLinksCredentialsPostParameters : RequestParametersBase
    {
        private IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkCredentials credentials;

        public TenantBotLinksCredentialsPostParameters(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.BotLinkCredentials credentials)
        {
            this.credentials = credentials;
        }

        protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
        {
            return new KeyValuePair<string, string>[] {
                new KeyValuePair<string, string>("credentials", JsonSerialize(this.credentials))
            };
        }
    }
}
