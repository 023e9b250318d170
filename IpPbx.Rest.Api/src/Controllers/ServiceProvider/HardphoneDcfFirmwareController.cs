/*
 * Serves the list of Dcf firmware info records and lets callers update or delete them, with each
 * action calling one method of dataProvider.Firmwares. The read returns the provider result with
 * 200. The writes turn the provider's boolean into 200 when true and 400 when false, with no body.
 * Every action logs any exception under its own message and returns what ExceptionHandler.HandleIt
 * builds from the request, message and exception. All three require the ServiceAdmin access level.
 */
namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Tokens;

    using Domain;
    using Domain.ServiceProviderDomain;

    using TorroTia.Tracing;

    using ServiceProviderDomain = Domain.ServiceProviderDomain;

    #endregion

    public class HardphoneDcfFirmwareController : IpPbxServiceProviderController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneDcfFirmwareController), true);
        public HardphoneDcfFirmwareController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// get available dcf firmware infos
        /// </summary>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(IEnumerable<DcfFirmwareInfo>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The sequence is passed to CreateResponse unchanged, so an empty result still
                // yields 200.
                var response = dataProvider.Firmwares.GetDcfFirmwareInfo();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get dcf firmware infos";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// update dcf firmware info
        /// </summary>
        /// <param name="firmwareInfoUpdates"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Post([FromBody] DcfFirmwareInfoUpdate[] firmwareInfoUpdates)
        {
            try
            {
                // The whole array is forwarded in one call and is not checked here for null or
                // empty, so either reaches the provider as is. A false result gives 400 without a
                // body, while an exception goes to the catch instead.
                var statusCode = dataProvider.Firmwares.SetDcfFirmwareInfo(firmwareInfoUpdates)
                    ? HttpStatusCode.OK
                    : HttpStatusCode.BadRequest;

                return Request.CreateResponse(statusCode);
            }
            catch (Exception ex)
            {
                const string message = "DcfFirmware update failed";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// delete dcf firmware info
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Delete(int id)
        {
            try
            {
                // The id from the request, for example 7, is passed unchanged. True gives 200 and
                // false gives 400, both with no body.
                var statusCode = dataProvider.Firmwares.DeleteDcfFirmwareInfo(id)
                ? HttpStatusCode.OK
                 : HttpStatusCode.BadRequest;

                return Request.CreateResponse(statusCode);
            }
            catch (Exception ex)
            {
                const string message = "DcfFirmware delete failed";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
