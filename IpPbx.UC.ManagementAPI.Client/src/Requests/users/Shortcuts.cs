using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Reads, updates and deletes one user's shortcut settings. A UserId of 0 stands for the
    /// requesting user.
    /// </summary>
    public class Shortcuts
    {
        private IClientFactory factory;
        public Shortcuts(IClientFactory clientFactory) { factory = clientFactory; }
        /// <summary>
        /// Returns a result object of user shortcut configurations.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<DomainListUserDomainUserShortcutConfiguration>> Shortcuts_GetAsync(ShortcutsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<ShortcutsGetParameters, DomainListUserDomainUserShortcutConfiguration>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/shortcuts", callParams, exceptionHandler);
        /// <summary>
        /// Updates user shortcuts.<br /> <br /> To create new shortcuts, create new instances of <code>UserShortcutConfiguration</code> and leave the Id property of those instances to default or to null.<br /> <br /> To update existing shortcuts, set the Id property of the instance to the appropriate value. The Id can already be set when retrieving the shortcuts within the same method call. See remarks on retrieve shortcuts.<br /> <br /> Finnally, to delete existing shortcuts, use the delete shortcut method instead.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> Shortcuts_PutAsync(ShortcutsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<ShortcutsPutParameters, object>().PutAsync($"/ippbx/api/v1.0/users/{{UserId}}/shortcuts", callParams, exceptionHandler);
        /// <summary>
        /// Returns a user shortcut configuration by shortcut id.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<UserShortcutConfiguration>> Shortcuts_GetByIdAsync(ShortcutsGetByIdParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<ShortcutsGetByIdParameters, UserShortcutConfiguration>().GetAsync($"/ippbx/api/v1.0/users/{{UserId}}/shortcuts/{{shortcutId}}", callParams, exceptionHandler);
        /// <summary>
        /// Deletes a user shortcut.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<object>> Shortcuts_DeleteAsync(ShortcutsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler)) => await factory.Get<ShortcutsDeleteParameters, object>().DeleteAsync($"/ippbx/api/v1.0/users/{{UserId}}/shortcuts/{{shortcutId}}", callParams, exceptionHandler);
        /// <summary>
        /// Returns a result object of user shortcut configurations.
        /// </summary>
        public class ShortcutsGetParameters : RequestParametersBase
        {
            /// <summary>
            /// Unique identifier of the user that holds the requested configuration, or <code>0</code> for the requesting user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// A UserId of 0 is still written into the path as "0", and the server reads it as the
            /// requester.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
        }
        /// <summary>
        /// Updates user shortcuts.<br /> <br /> To create new shortcuts, create new instances of <code>UserShortcutConfiguration</code> and leave the Id property of those instances to default or to null.<br /> <br /> To update existing shortcuts, set the Id property of the instance to the appropriate value. The Id can already be set when retrieving the shortcuts within the same method call. See remarks on retrieve shortcuts.<br /> <br /> Finnally, to delete existing shortcuts, use the delete shortcut method instead.
        /// </summary>
        public class ShortcutsPutParameters : RequestParametersBase
        {
            /// <summary>
            /// Unique identifier of the user that holds the shortcut configurations, or <code>0</code> for the requesting user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// Shortcuts to create and or update. The set contains the complete shortcut configuration to be saved.
            /// </summary>
            public UserShortcutConfiguration UserShortcutConfiguration { get; set; }
            /// <summary>
            /// The same 0-means-requester rule applies when updating.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId))
                };
            /// <summary>
            /// The body key "userShortcutConfiguration" must match the server's parameter name.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() => new[]{
                    new KeyValuePair<string, string>("userShortcutConfiguration", JsonSerialize(UserShortcutConfiguration))
                };
            /// <summary>
            /// Multipart form of the same configuration, for callers that post form data.
            /// </summary>
            public override HttpContent GetMultipartContent() => GetMultipartContent(UserShortcutConfiguration);
        }
        /// <summary>
        /// Returns a user shortcut configuration by shortcut id.
        /// </summary>
        public class ShortcutsGetByIdParameters : RequestParametersBase
        {
            /// <summary>
            /// Unique identifier of the user that holds the requested configuration, or <code>0</code> for the requesting user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// Unique identifier of the shortcut configuration to retrieve.
            /// </summary>
            public int ShortcutId { get; set; }
            /// <summary>
            /// The "shortcutId" key matches the {shortcutId} route placeholder, case included.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId)), 
                    new KeyValuePair<string, string>("shortcutId", Serialize(ShortcutId))
                };
        }
        /// <summary>
        /// Deletes a user shortcut.
        /// </summary>
        public class ShortcutsDeleteParameters : RequestParametersBase
        {
            /// <summary>
            /// Unique identifier of the user that holds the shortcut configuration, or <code>0</code> for the requesting user.
            /// </summary>
            public int UserId { get; set; }
            /// <summary>
            /// Unique identifier of the shortcut to delete.
            /// </summary>
            public int ShortcutId { get; set; }
            /// <summary>
            /// Same path keys as GetById, so a shortcut just read can be deleted by passing the
            /// same ids.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[]{
                    new KeyValuePair<string, string>(nameof(UserId), Serialize(UserId)), 
                    new KeyValuePair<string, string>("shortcutId", Serialize(ShortcutId))
                };
        }
    }
}
