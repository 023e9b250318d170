/*
 * Reads and submits license activation for the tenant on one route. A GET returns the current
 * LicenseActivationStatus. A POST sends an ActivationParameters object and returns a bool. The
 * parameters class exposes that object both as the JSON body field "activationParams" and as
 * multipart content, so either form can be built from the same instance.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client
{
    namespace Requests.tenant
    {
        public class LicenseActivation
        {
            IClientFactory factory;
            public LicenseActivation(IClientFactory clientFactory)
            {
                factory = clientFactory;
            }
            public async Task<RequestResponse<LicenseActivationStatus>> LicenseActivation_GetAsync(IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<EmptyParametersRequest, LicenseActivationStatus>().GetAsync("/ippbx/api/v1.0/tenant/license/activation", new EmptyParametersRequest(), exceptionHandler);
            }
            /// <summary>
            /// Uses the plain PostAsync, not PostMultipartAsync, even though the parameters can
            /// also build multipart content.
            /// </summary>
            public async Task<RequestResponse<bool>> LicenseActivation_PostAsync(LicenseActivationPostParameters callParams, IRestApiExceptionHandler? exceptionHandler =  null)
            {
                return await factory.Get<LicenseActivationPostParameters, bool>().PostAsync("/ippbx/api/v1.0/tenant/license/activation", callParams, exceptionHandler);
            }
            public class LicenseActivationPostParameters : RequestParametersBase
            {
                public ActivationParameters ActivationParams { get; set; }
                protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
                {
                    return [
                        new KeyValuePair<string, string>("activationParams", JsonSerialize(ActivationParams)),
                    ];
                }


                /// <summary>
                /// Hands ActivationParams alone to the base helper. Unlike the hardphone upload, it
                /// adds no stream part.
                /// </summary>
                public override System.Net.Http.HttpContent GetMultipartContent()
                {
                    return this.GetMultipartContent(ActivationParams);
                }
            }

        }
    }
}
