using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    /// <summary>
    /// Adds and removes eLM/DCF key modules of one user's IP phone.
    /// </summary>
    public class KeyModules
    {
        private readonly RequestsBase.IClientFactory _clientFactory;

        public KeyModules(RequestsBase.IClientFactory clientFactory)
        {
            // The factory is used by both the post and delete calls.
            this._clientFactory = clientFactory;
        }

        ///<summary>
        /// Adds a new eLM/DCF module to the specified user.
        /// Required permissions: "Own Account > Can change own phone book".
        ///</summary>
        public async Task<RequestsBase.RequestResponse<object>> KeyModules_PostAsync(KeyModulesPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Post and delete share the same route; the HTTP method alone selects adding or
            // removing.
            return await this._clientFactory.Get<KeyModulesPostParameters, object>().PostAsync("/ippbx/api/v1.0/users/{UserId}/keymodules", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation KeyModules_Post
        /// </summary>
        public class KeyModulesPostParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// target user id
            ///</summary>		
            public int UserId { get; set; } // From path
            /// <summary>
            /// The whole module description travels in the body, while the delete call instead
            /// identifies a module by query values.
            /// </summary>
            public Models.UserDomain.DcfModuleUpdateParameters DcfModuleParams { get; set; } // From body

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// The body field name "dcfModuleParams" must match the server's parameter name.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("dcfModuleParams", RequestsBase.RequestParametersBase.JsonSerialize(this.DcfModuleParams)) // model
                };
            }

            /// <summary>
            /// Multipart content is built from the same DcfModuleParams object as the JSON body.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(this.DcfModuleParams);
            }
        }

        ///<summary>
        /// Deletes an eLM/DCF module from an IP phone and, if defined, all key mappings for this eLM/DCF module.
        /// Required permissions: "Own Account > Can change own phone book".
        ///</summary>
        public async Task<RequestsBase.RequestResponse<object>> KeyModules_DeleteAsync(KeyModulesDeleteParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Deleting also removes the module's key mappings, so the change cannot be undone by a
            // later post alone.
            return await this._clientFactory.Get<KeyModulesDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/users/{UserId}/keymodules", callParams, exceptionHandler);
        }

        /// <summary>
        ///  Parameters for operation KeyModules_Delete
        /// </summary>
        public class KeyModulesDeleteParameters : RequestsBase.RequestParametersBase
        {
            ///<summary>
            /// target user id
            ///</summary>		
            public int UserId { get; set; } // From path
            ///<summary>
            /// mac address of the accociated IP phone
            ///</summary>		
            public string MacAddress { get; set; } // From query
            ///<summary>
            /// device number of the target eLM/DCF module
            ///</summary>		
            public int KeyModule { get; set; } // From query

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(this.UserId))
                };
            }

            /// <summary>
            /// The module is identified by the phone's MacAddress together with the KeyModule
            /// device number; KeyModule is a plain int, so an unset value is sent as 0.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("macAddress", RequestsBase.RequestParametersBase.Serialize(this.MacAddress)),
                    new KeyValuePair<string, string>("keyModule", RequestsBase.RequestParametersBase.Serialize(this.KeyModule))
                };
            }

        }
    }
}
