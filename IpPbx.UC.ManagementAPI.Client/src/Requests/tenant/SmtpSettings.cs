using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// CommPilot Management API Description, version v1.0
    /// 
    ///   </summary>
    public class SmtpSettings
    {
        /// <summary>
        /// Get, put and post share one URI and differ only by HTTP verb.
        /// </summary>
        private IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory;

        public SmtpSettings(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Get the SMTP settings for email communication
        ///  </summary>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<Models.TenantDomain.SmtpSettings>> SmtpSettings_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // The model type is fully qualified because this request class has the same name,
            // SmtpSettings, as the model.
            return await clientFactory.Get<EmptyParametersRequest, Models.TenantDomain.SmtpSettings>().GetAsync("/ippbx/api/v1.0/tenant/smtp", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Update the SMTP settings for email communication 
        ///  </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<object>> SmtpSettings_PutAsync(SmtpSettingsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Put and post send the same "smtpSettings" body through separate parameter classes,
            // so a change to one class must be mirrored in the other.
            return await clientFactory.Get<SmtpSettingsPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/smtp", callParams, exceptionHandler);
        }
        /// <summary>
        /// Post the SMTP settings for email communication
        ///  </summary>
        /// <param name="callParams">
        ///  Structured container of call parameters
        ///  </param>
        /// <param name="exceptionHandler">
        ///  Define specific error and data extraction handler,
        ///  if not defined, default one will be used
        /// </param>
        public async Task<RequestResponse<object>> SmtpSettings_PostAsync(SmtpSettingsPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // The post uses the same body layout as the put; only the HTTP verb differs.
            return await clientFactory.Get<SmtpSettingsPostParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/smtp", callParams, exceptionHandler);
        }
        

        /// <summary>
        /// Parameter class for SmtpSettings_Put
        /// </summary>
        public class SmtpSettingsPutParameters : RequestParametersBase
        {
            /// <summary>
            /// Fully qualified for the same reason as above: the enclosing class is also named
            /// SmtpSettings.
            /// </summary>
            public Models.TenantDomain.SmtpSettings SmtpSettings { get; set; }

            /// <summary>
            /// The settings go out as one JSON value under "smtpSettings"; a null model is still
            /// serialized and sent.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
            new KeyValuePair<string, string>("smtpSettings", JsonSerialize(this.SmtpSettings)),
                };
            }

            /// <summary>
            /// Multipart content is built from the model directly, not from the body pairs above.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(this.SmtpSettings);
            }
        }
        /// <summary>
        /// Parameter class for SmtpSettings_Post
        /// </summary>
        public class SmtpSettingsPostParameters : RequestParametersBase
        {
            /// <summary>
            /// Fully qualified because the enclosing class shares the name SmtpSettings.
            /// </summary>
            public Models.TenantDomain.SmtpSettings SmtpSettings { get; set; }

            /// <summary>
            /// Same key and serialization as the put parameters; keep both in step.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
            new KeyValuePair<string, string>("smtpSettings", JsonSerialize(this.SmtpSettings)),
                };
            }

            /// <summary>
            /// Multipart content is built from the model directly, as in the put parameters.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return this.GetMultipartContent(this.SmtpSettings);
            }
        }

    }
}
