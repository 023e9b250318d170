/*
 * Exposes the hardphone devices of a tenant over HTTP: a filtered, paged list, creation, deletion
 * by MAC address and editing. All of these are delegated to the Hardphones provider of the base
 * controller. Each write action first calls SetRpsClient, so the provider receives the redirect
 * provisioning client together with the enabled flag read from configuration; the read action
 * skips that step. The list query accepts at most one of name, MAC address, number or user id,
 * which DcfDeviceInfoFilter turns into a single filter type and value. Each action logs a failure
 * and turns it into a response through the shared exception handler.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using FilterType = IpPbx.Configuration.Model.Entities.DcfDeviceInfoFilter;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class HardphoneController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneController), true);
        /// <summary>
        /// Injected provisioning client, kept only to be handed to the Hardphones provider by
        /// SetRpsClient; no method here calls it directly.
        /// </summary>
        private readonly IRedirectProvisioningService rpsClient;

        public HardphoneController(IDataProvidersContextFactory dataProvidersFactory,
                                   IRedirectProvisioningService rpsClient)
            : base(dataProvidersFactory)
        {
            this.rpsClient = rpsClient;
        }

        /// <summary>
        /// Builds a configuration object, reads the provisioning flag from it and passes that flag
        /// with the stored client to the Hardphones provider. Post, Delete and Put call it before
        /// their provider call, so the provider has both values when AddDevice,
        /// DeleteDcfDeviceByHardwareId or EditDcfDevice runs.
        /// </summary>
        private void SetRpsClient()
        {
            var configuration = new IpPbxConfiguration();
            var isEnabled = configuration.IsRpsEnabled();
            
            dataProvider.Hardphones.SetRpsClient(isEnabled, rpsClient);
        }

        /// <summary>
        /// @api {get} /tenants/devices Get hardphones with filter
        /// @apiGroup Devices
        /// @apiDescription Get hardphones by name or mac address or user number or userId
        /// @apiPermission tenant
        ///
        /// @apiParam {Boolean} [includesUserInfo=false] Get Device list with User information.
        ///
        /// @apiParam {String} [number] The Number of the User.
        ///
        /// @apiParam {Number} [userId] The ID of the User.
        ///
        /// @apiParam {String} [macAddress] The Mac Address of the hardphone
        ///
        /// @apiParam {String} [name] The name of the User to get all devices by the user (does not consider substrings).
        ///
        /// @apiSuccessExample Success-Response:
        ///     HTTP/1.1 200 OK
        ///     {
        ///        "entries": [
        ///         {
        ///         "softkeysEnabled": true,
        ///         "punPasswordOld": "********",
        ///         "emergencyNumberConfiguration": "DEFAULT",
        ///         "extensionPassword": "********",
        ///         "hasCustomLocalizedTexts": false,
        ///         "manualStatusText": "",
        ///         "macAddress": "000D332B971B",
        ///         "creator": "AddUser-Script",
        ///         "hasCustomSoftKeys": false,
        ///         "displayMode": "BOth",
        ///         "isActiveDevice": false,
        ///         "hasCustomLabels": false,
        ///         "userId": 57,
        ///         "usbHeadsets": [],
        ///         "cttClientPassword": "********",
        ///         "isBusyLampFieldConfigured": false,
        ///         "keyManagerId": 0,
        ///         "hasCustomDsskeys": false,
        ///         "userPin": "****"
        ///         },
        ///         {
        ///         "softkeysEnabled": true,
        ///         "punPasswordOld": "********",
        ///         "emergencyNumberConfiguration": "DEFAULT",
        ///         "extensionPassword": "********",
        ///         "hasCustomLocalizedTexts": false,
        ///         "manualStatusText": "",
        ///         "macAddress": "000D332B9716",
        ///         "creator": "AddUser-Script",
        ///         "hasCustomSoftKeys": false,
        ///         "displayMode": "BOth",
        ///         "isActiveDevice": false,
        ///         "hasCustomLabels": false,
        ///         "userId": 57,
        ///         "usbHeadsets": [],
        ///         "cttClientPassword": "********",
        ///         "isBusyLampFieldConfigured": false,
        ///         "keyManagerId": 0,
        ///         "hasCustomDsskeys": false,
        ///         "userPin": "****"
        ///         }
        ///         ],
        ///         "page": 1,
        ///         "pageSize": 50,
        ///         "total": 2,
        ///         "totalPages": 1
        ///      }
        /// </summary>

        [ResponseType(typeof(DomainList<DcfDeviceInfo>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get([FromUri] bool includesUserInfo = false,
                                       int page = 1,
                                       int pageSize = 50,
                                       string name = null,
                                       string macAddress = null,
                                       string number = null,
                                       int? userId = null)
        {
            try
            {
                // Only the four filter arguments are traced; page and pageSize are not part of the
                // logged text.
                var command = $"userId: {userId}, name: {name}, macAddress: {macAddress}, number: {number}";
                logger.Trace(nameof(Get), command);

                // The flag does not change the query: when it is true, only a trace error is
                // written, and the device list is built exactly as for false.
                if (includesUserInfo)
                {
                    logger.TraceError(nameof(Get), "includesUserInfo=true in NotFound() longer supported");
                }

                // Turns the optional filters into one filter type and its value as a string. An
                // ArgumentException thrown there for two or more filters lands in the catch below.
                FilterType? filter = DcfDeviceInfoFilter(name, macAddress, number, userId, out string filterValue);
                // With no filter given, filter is null and filterValue is empty; both are passed
                // on with page and pageSize, which default to 1 and 50.
                DomainList<DcfDeviceInfo> result = dataProvider.Hardphones.GetDevices(filter, filterValue, page, pageSize);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                const string msg = "cannot get hardphones";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Creates a device
        /// </summary>
        [ResponseType(typeof(DcfDeviceInfo))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] NewHardphone newHardphone)
        {
            try
            {
                // A body that could not be bound arrives as null. Throwing a ValidationException
                // sends it through the same catch path as a failed Validate call.
                if (newHardphone == null)
                {
                    throw new ValidationException("New Hardphone could not be parsed.");
                }

                // Validation runs before SetRpsClient and AddDevice, so an invalid request reaches
                // neither the provisioning setup nor storage.
                newHardphone.Validate();

                SetRpsClient();

                // The device is stored before the optional welcome email and PIN steps. If either
                // of those throws, the response is an error although the device was already added.
                DcfDeviceInfo result = dataProvider.Hardphones.AddDevice(newHardphone);

                if (newHardphone.NotifyUser)
                {
                    // Uses the user id from the request body, not from the device info returned by
                    // AddDevice.
                    dataProvider.WelcomeEmail.SendWelcomeEmail(newHardphone.userId);
                }

                // A null or empty PIN leaves the user's PIN untouched; only a non-empty value is
                // written.
                if (!string.IsNullOrEmpty(newHardphone.UserPin))
                {
                    dataProvider.Hardphones.SetUserPin(newHardphone.userId, newHardphone.UserPin);
                }

                // 201 Created carries the device info returned by AddDevice.
                return Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception exception)
            {
                // Null-conditional access is used because this block also runs when the body was
                // null; the message then shows empty values for the user id and MAC address.
                string msg = $"Cannot create device, userId {newHardphone?.userId}, macAddress {newHardphone?.macAddress}.";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Deletes an existing device
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete([FromUri] string macAddress)
        {
            try
            {
                SetRpsClient();

                // The boolean from the provider decides the status: true gives 200 and false gives
                // 404, neither with a body.
                if (dataProvider.Hardphones.DeleteDcfDeviceByHardwareId(macAddress))
                {
                    return Request.CreateResponse(HttpStatusCode.OK);
                }

                return Request.CreateResponse(HttpStatusCode.NotFound);
            }
            catch (System.Exception exception)
            {
                string msg = $"cannot delete device with hardwareid {macAddress}";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Edits an existing device
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DcfDeviceInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromUri] string macAddress, [FromBody] UpdateDcfDeviceParameters updateParameters)
        {
            try
            {
                SetRpsClient();

                // Returns 200 with the device info the provider hands back after the edit.
                DcfDeviceInfo result = dataProvider.Hardphones.EditDcfDevice(macAddress, updateParameters);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                string msg = $"cannot edit device with hardwareId {macAddress}";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Maps the optional query arguments to at most one filter. Empty strings count as absent,
        /// while any non-null userId, including 0, counts as set. Example: macAddress
        /// "000D332B971B" alone yields MacAddress with that value. Name "Bob" plus userId 57 first
        /// sets Name, then SetFilterType throws at the userId check. With nothing set, the result
        /// is null and filterValue is an empty string.
        /// </summary>
        private FilterType? DcfDeviceInfoFilter(string name, string macAddress, string number, int? userId, out string filterValue)
        {
            FilterType? filter = null;
            filterValue = string.Empty;

            if (!string.IsNullOrEmpty(name))
            {
                SetFilterType(ref filter, FilterType.Name);
                filterValue = name;
            }

            if (!string.IsNullOrEmpty(macAddress))
            {
                SetFilterType(ref filter, FilterType.MacAddress);
                filterValue = macAddress;
            }

            if (!string.IsNullOrEmpty(number))
            {
                SetFilterType(ref filter, FilterType.Number);
                filterValue = number;
            }

            if (userId != null)
            {
                SetFilterType(ref filter, FilterType.UserId);
                // The numeric id is turned into text because a single string out value carries the
                // value for every filter type.
                filterValue = userId.ToString();
            }

            return filter;
        }
        /// <summary>
        /// Enforces the single-filter rule: the first call fills filter, and any later call in the
        /// same mapping throws.
        /// </summary>
        private void SetFilterType(ref FilterType? filter, FilterType filterType)
        {
            if (filter != null)
            {
                throw new ArgumentException("Only one filter can be applied");
            }

            filter = filterType;
        }
    }
}
