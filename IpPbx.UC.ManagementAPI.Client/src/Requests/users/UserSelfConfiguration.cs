// auto-generated using IpPbxRestampper.tt
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.SharedProperties;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Endpoints in the users category
    /// </summary>
    public class UserSelfConfiguration
    {
        #region -------------- Constructors -------------

        /// <summary>
        /// Set once by the constructor and never changed; every call in this class asks it for a
        /// fresh typed client per request.
        /// </summary>
        private IClientFactory _clientFactory;
        /// <summary>
        /// Create an instance for the caller to access the endpoints in the category
        /// </summary>
        /// <param name="clientFactory">Client factory created by HttpClientFactory</param>
        public UserSelfConfiguration(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        #endregion
        #region -------------- API methods -------------

        /// <summary>
        /// Retrieve ALL user configuration parameters in one structure
        /// Get information about the user-configurable settings of a user in the local server's hosted enterprise.
        /// </summary>
        public async Task<RequestResponse<Models.UserDomain.UserSelfConfiguration>> UserSelfConfiguration_GetAsync(UserSelfConfiguration.UserSelfConfigurationGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The {UserId} placeholder is filled from the "UserId" pair returned by
            // BuiltInPathParameters, so the key must match the template name exactly.
            return await _clientFactory.Get<UserSelfConfiguration.UserSelfConfigurationGetParameters, Models.UserDomain.UserSelfConfiguration>().GetAsync("/ippbx/api/v1.0/users/{UserId}/userself", callParams, exceptionHandler);
        }

        /// <summary>
        /// Modify MOST user configuration parameters in one structure
        /// Modify most user-configurable user settings all in one command, instead of having to retrieve, parse, modify  then resubmit.  This way it allows better atomic actions because it all happens at once on the server without having to worry about other changes thanks to object locking.
        /// </summary>
        public async Task<RequestResponse<object>> UserSelfConfiguration_PutAsync(UserSelfConfiguration.UserSelfConfigurationPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Sends the whole structure in one request, so the server applies the settings
            // together rather than field by field.
            return await _clientFactory.Get<UserSelfConfiguration.UserSelfConfigurationPutParameters, object>().PutAsync("/ippbx/api/v1.0/users/{UserId}/userself", callParams, exceptionHandler);
        }

        #endregion
        #region -------------- Parameter classes -------------

        /// <summary>
        /// Parameter class for <see cref="UserSelfConfiguration_GetAsync"/>
        /// </summary>
        public class UserSelfConfigurationGetParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                // UserId is an int, so an unset value serializes as 0 and is sent in the path
                // rather than rejected on the client.
                return new KeyValuePair<string, string>[]{new ("UserId", Serialize(UserId))};
            }
            /// <summary>The ID of the user being requested</summary>
            public int UserId { get; set; }

            public UserSelfConfigurationGetParameters() {}
        }
        /// <summary>
        /// Parameter class for <see cref="UserSelfConfiguration_PutAsync"/>
        /// </summary>
        public class UserSelfConfigurationPutParameters : RequestParametersBase
        {
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() 
            {
                // The key "UserId" must match the {UserId} placeholder in the PUT route, or the
                // path stays unfilled.
                return new KeyValuePair<string, string>[]{new ("UserId", Serialize(UserId))};
            }
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() 
            {
                // The structure is JSON-serialized into a single body value named "configuration";
                // a null UserSelf is still sent, since nothing here checks it.
                return new KeyValuePair<string, string>[]{new ("configuration", JsonSerialize(UserSelf))};
            }
            /// <summary>The user ID being retrieved</summary>
            public int UserId { get; set; }
            /// <summary>(required) An all-in-one user configuration structure.</summary>
            public Models.UserDomain.UserSelfConfiguration UserSelf { get; set; }

            public UserSelfConfigurationPutParameters() {}
        }

        #endregion
    }
}
