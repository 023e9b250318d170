/*
 * Serves the firmware administration page. Index checks the connection through the service and
 * builds the page model with links to the edit popup and the save action. The grid loads its rows
 * through GetFirmwares. Editing opens DisplayFirmwareDialog, which loads one firmware by vendor
 * and device type, and then posts the model to SaveFirmware. Every action hands its work as a
 * lambda, together with its action name, to a BaseController wrapper that produces the view, grid,
 * popup or JSON result.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models;
using IpPbx.UC.Portal.Models.Firmwares;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Mvc;
using IpPbx.UC.Logging;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRO, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.FirmwareAdminRO, Models.RoleTypes.FirmwareAdminRW)]
    public class FirmwaresController : BaseController
    {
        private readonly IFirmwaresService service;

        public FirmwaresController(IFirmwaresService service, IMapper mapper) : base(mapper)
        {
            this.service = service;
        }

        /// <summary>
        /// Firmwares page. Displays the main page of firmwares.
        /// </summary>
        public async Task<ActionResult> Index()
        {
            return await ViewRetrieveAction(async () =>
            {
                // The connection result is passed to the view as CanConnectToFis rather than
                // stopping the page from rendering.
                bool canConnect = await this.service.CheckFisConnection();

                var pageViewModel = new FirmwaresPageViewModel 
                { 
                    OpenEditFirmwarePopupAction = HttpGetActionInfo(nameof(DisplayFirmwareDialog)),
                    EditFirmwareAction = HttpPostActionInfo(nameof(SaveFirmware)),
                    CanConnectToFis = canConnect
                };

                return CreateView(pageViewModel, Resources.Resources.Firmwares_Title, "Firmwares");
            }, nameof(Index));
        }

        /// <summary>
        /// Obtains the list of firmwares.
        /// </summary>
        /// <returns>List of firmwares</returns>
        /// <param name="request">The Kendo grid request.</param>
        public async Task<ActionResult> GetFirmwares([DataSourceRequest] DataSourceRequest request)
        {
            return await GridReadAction<FirmwareInfoViewModel>(async () =>
            {
                var firmwares = await this.service.GetAllFirmwares();
                // The full mapped list is returned, and the Kendo request is handed to the wrapper
                // alongside it.
                return this.mapper.Map<IEnumerable<FirmwareInfoViewModel>>(firmwares);
            }, request, nameof(GetFirmwares));
        }

        /// <summary>
        /// Modifies the firmware on API Management.
        /// </summary>
        /// <returns>Json result with operation status</returns>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.FirmwareAdminRW)]
        public async Task<ActionResult> SaveFirmware(EditFirmwareViewModel model)
        {
            return await JsonResultAction(
                async () =>
                {
                    var firmware = this.mapper.Map<DcfFirmwareInfoUpdate>(model);
                    await this.service.SaveFirmware(firmware);

                    // The message names the firmware by the VendorId and DeviceTypeId of the
                    // mapped update object, not of the posted model.
                    string successMessage = string.Format(Resources.Resources.Firmware_Successfull_Save, firmware.VendorId, firmware.DeviceTypeId);
                    return SuccessfullOperation(successMessage);
                },
                (exception) => { return Resources.Resources.Common_ApplicationApiError; }, nameof(SaveFirmware));
        }

        /// <summary>
        /// Gets the edit firmware popup.
        /// </summary>
        /// <returns>Popup view</returns>
        [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.FirmwareAdminRW)]
        public async Task<ActionResult> DisplayFirmwareDialog(string vendorId, string deviceTypeId)
        {
            return await PopupOpenAction<EditFirmwareViewModel>(async () =>
            {
                // Both identifiers come straight from the query string and are passed to the
                // service unchanged.
                var firmware = await this.service.GetFirmware(vendorId, deviceTypeId);
                return mapper.Map<EditFirmwareViewModel>(firmware);
            }, "EditFirmwareEntry", null, nameof(DisplayFirmwareDialog));
        }
    }
}
