/*
 * Manages the tenant's hardphone devices. GET lists them in pages with at most one filter, POST
 * adds a device and can then send the user a welcome email and set a PIN, DELETE removes a device
 * by MAC address, and PUT edits one. Before each write, SetRpsClient reads whether the redirect
 * provisioning service is enabled and hands that flag and the injected client to the hardphone
 * data provider, so the provider gets the current setting on every write request. Each action logs
 * exceptions and returns the error response built by ExceptionHandler.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using IpPbx.Configuration.Model.Entities;
    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.Configuration;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.Infrastructure;
    using IpPbx.Rest.Domain.TenantDomain;
    using IpPbx.Rest.Domain.UserDomain;

    using TorroTia.Tracing;

    public class HardphoneController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneController), true);
        /// <summary>
        /// Injected client for the redirect provisioning service. It is not called here directly
        /// but is passed to the hardphone provider by SetRpsClient.
        /// </summary>
        private readonly IRedirectProvisioningService rpsClient;

        public HardphoneController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient) : base(dataProvidersFactory)
        {
            this.rpsClient = rpsClient;
        }

        /// <summary>
        /// Builds a fresh IpPbxConfiguration on every call, so the enabled flag is read per request
        /// rather than cached. Only the write actions call it; Get does not.
        /// </summary>
        private void SetRpsClient()
        {
            var ippbxContext = new IpPbxConfiguration();
            var enabled = ippbxContext.IsRpsEnabled();
            this.dataProvider.Hardphones.SetRpsClient(enabled, rpsClient);
        }

        [ResponseType(typeof(DomainList<DcfDeviceInfo>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get([FromUri] bool includesUserInfo = false, int page = 1, int pageSize = 50, string name = null, string macAddress = null, string number = null, int? userId = null)
        {
            try
            {
                logger.Trace("Get", $"userId: {userId}, name: {name}, macAddress: {macAddress}, number: {number}");

                if (includesUserInfo)
                {
                    logger.TraceError("Get", $"includesUserInfo=true in NotFound() longer supported");
                }

                // Turns the four optional query values into one filter kind plus its text.
                // Supplying two of them makes SetFilterType throw ArgumentException, which the
                // catch below turns into an error response.
                DcfDeviceInfoFilter? filter = DcfDeviceInfoFilter(name, macAddress, number, userId, out var filterValue);

                // With no filter given, filter is null and filterValue is an empty string, and
                // both are passed on together with the paging values, which default to page 1 of
                // 50.
                DomainList<DcfDeviceInfo> deviceList = this.dataProvider.Hardphones.GetDevices(filter, filterValue, page, pageSize);

                return this.Request.CreateResponse(HttpStatusCode.OK, deviceList);
            }
            catch (Exception e)
            {
                var message = "cannot get hardphones";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        [ResponseType(typeof(DcfDeviceInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] NewHardphone newHardphone)
        {
            try
            {
                // Checked first because Validate is an instance call; a body that failed to bind
                // arrives as null.
                if (newHardphone == null)
                {
                    throw new ValidationException("New Hardphone could not be parsed.");
                }

                newHardphone.Validate();

                // Must run before AddDevice so the hardphone provider holds the current RPS
                // setting when the device is created.
                this.SetRpsClient();

                DcfDeviceInfo result = this.dataProvider.Hardphones.AddDevice(newHardphone);

                // The welcome email and the PIN are handled only after AddDevice returns. If
                // either step throws, the catch still answers with an error, although the device
                // was already added.
                if (newHardphone.NotifyUser)
                {
                    this.dataProvider.WelcomeEmail.SendWelcomeEmail(newHardphone.userId);
                }

                if (!string.IsNullOrEmpty(newHardphone.UserPin))
                {
                    this.dataProvider.Hardphones.SetUserPin(newHardphone.userId, newHardphone.UserPin);
                }

                return this.Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception e)
            {
                // Null-conditional access keeps the message buildable when the body was null and
                // the ValidationException above brought control here.
                var message = $"Cannot create device, userId {newHardphone?.userId}, macAddress {newHardphone?.macAddress}.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete([FromUri] string macAddress)
        {
            try
            {
                this.SetRpsClient();

                var succesful = this.dataProvider.Hardphones.DeleteDcfDeviceByHardwareId(macAddress);

                // A false result from the provider is reported as 404 Not Found, while an
                // exception goes through ExceptionHandler.
                if (succesful)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK);
                }
                return this.Request.CreateResponse(HttpStatusCode.NotFound);
            }
            catch (Exception e)
            {
                var message = $"cannot delete device with hardwareid {macAddress}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DcfDeviceInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromUri] string macAddress, [FromBody] UpdateDcfDeviceParameters updateParameters)
        {
            try
            {
                this.SetRpsClient();

                var result = this.dataProvider.Hardphones.EditDcfDevice(macAddress, updateParameters);

                return this.Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = $"cannot edit device with hardwareId {macAddress}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        /// <summary>
        /// Each non-empty argument claims the single filter slot, in the order name, macAddress,
        /// number, userId, and sets filterValue. For example, name "lobby" alone gives Name with
        /// "lobby", and userId 42 alone gives UserId with "42". Name plus number throws at the
        /// number step.
        /// </summary>
        private DcfDeviceInfoFilter? DcfDeviceInfoFilter(string name, string macAddress, string number, int? userId, out string filterValue)
        {
            DcfDeviceInfoFilter? filter = null;
            filterValue = string.Empty;

            if (!string.IsNullOrEmpty(name))
            {
                this.SetFilterType(ref filter, Configuration.Model.Entities.DcfDeviceInfoFilter.Name);
                filterValue = name;
            }

            if (!string.IsNullOrEmpty(macAddress))
            {
                this.SetFilterType(ref filter, Configuration.Model.Entities.DcfDeviceInfoFilter.MacAddress);

                filterValue = macAddress;
            }

            if (!string.IsNullOrEmpty(number))
            {
                this.SetFilterType(ref filter, Configuration.Model.Entities.DcfDeviceInfoFilter.Number);
                filterValue = number;
            }

            if (userId.HasValue)
            {
                this.SetFilterType(ref filter, Configuration.Model.Entities.DcfDeviceInfoFilter.UserId);
                filterValue = userId.ToString();
            }

            return filter;
        }

        /// <summary>
        /// Enforces the one-filter rule. The first call sets the nullable filter, and any later
        /// call for the same request finds it non-null and throws.
        /// </summary>
        private void SetFilterType(ref DcfDeviceInfoFilter? filter, DcfDeviceInfoFilter filterType)
        {
            if (filter != null)
            {
                throw new ArgumentException("Only one filter can be applied");
            }
            filter = filterType;
        }
    }
}
