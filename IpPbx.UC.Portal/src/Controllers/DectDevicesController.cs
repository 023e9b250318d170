/*
 * Backs the admin pages for DECT systems, base stations and handsets. Index builds one combined
 * page model whose grids carry action URLs, some pointing back into this controller and the
 * handset ones into DectHandsetsController. The remaining actions answer those grid and popup
 * requests: each maps between view models and service models with the inherited Mapper and calls
 * the DECT service. Importing base stations takes three steps: a popup with the upload form, a CSV
 * upload that returns an assign tab listing the parsed rows, and a post of the chosen system per
 * row. FillDectSystems feeds the system drop-down for editing, creating and importing alike.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.DataAnnotations;
using IpPbx.UC.Portal.Models.Devices.Dect;
using IpPbx.UC.Portal.Parsers;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class-level role list also admits UserSelf. Actions that carry their own AuthorizeRole
    /// are held to that narrower list as well. GetDectSystems and GetDectBaseStations have none, so
    /// any of these four roles can call them.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserSelf, Models.RoleTypes.ServerPropertyAdminRW)]
    public class DectDevicesController : BaseController
    {
        /// <summary>
        /// One service covers DECT systems, base stations, file uploads and MAC uniqueness checks.
        /// Every data action goes through it.
        /// </summary>
        private readonly IDectService dectService;
        /// <summary>
        /// Used only by GetProvisioningUrlAjax, to read the provisioning URL from the system
        /// settings.
        /// </summary>
        private readonly ISystemSettingsService systemService;
        /// <summary>
        /// Static, so one logger is shared by every instance of this controller.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(DectDevicesController));
        /// <summary>
        /// Both spellings are listed because the upload check compares extensions with
        /// case-sensitive Contains.
        /// </summary>
        private static readonly string[] UploadFileAllowedExtensions = { ".csv", ".CSV" };

        /// <summary>
        /// The mapper goes to the base class, and every action reaches it from there as Mapper.
        /// </summary>
        public DectDevicesController(IMapper mapper, IDectService dectService, ISystemSettingsService systemSettingsService) : base(mapper)
        {
            this.dectService = dectService;
            this.systemService = systemSettingsService;
        }

        /// <summary>
        /// UserSelf is absent from this list, so a user-self login cannot open the combined devices
        /// page.
        /// </summary>
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminRO, Models.RoleTypes.ServerPropertyAdminRW)]
        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter(nameof(Index));

            // The lambda awaits nothing, so its view is wrapped in a completed task to fit the
            // delegate that ViewRetrieveAction takes.
            return await ViewRetrieveAction(() =>
            {
                // Both handset grids are built without a user id, so they use the global context.
                // The read action names are plain strings naming DectHandsetsController actions,
                // not nameof, so renaming those actions is not caught at compile time.
                var assignedDectHandsetsViewModel = GetDectHandsetsPageViewModel(Resources.Resources.AllDectHandsets_AssignedDectHandsets_Description, "GetAssignedDectHandsets");

                var unassignedDectHandsetsViewModel = GetDectHandsetsPageViewModel(Resources.Resources.AllDectHandsets_UnassignedDectHandsets_Description, "GetUnassignedDectHandsets");
                // The same page model builder is used for both grids; only this flag and the read
                // action tell the unassigned grid apart.
                unassignedDectHandsetsViewModel.IsInUnassignedPhonesContext = true;

                // The four grid models are combined into one page model, which the
                // "AllDectDevices" view renders as separate grids.
                var model = new GlobalDectDevicesViewModel
                {
                    DectSystems = GetDectSystemsPageViewModel(),
                    DectBaseStations = GetDectBaseStationsPageViewModel(),
                    AssignedDectHandsets = assignedDectHandsetsViewModel,
                    UnAssignedDectHandsets = unassignedDectHandsetsViewModel
                };

                logger.LogMethodLeaving(nameof(Index));

                return Task.FromResult(CreateView(model, Resources.Resources.DECTDevices, "AllDectDevices"));
            }, nameof(Index));
        }

        /// <summary>
        /// Wires the DECT system grid. Reading, editing, deleting and bulk deleting go to POST
        /// actions; create opens the GET popup. EditAction targets the POST overload of
        /// EditDectSystem, the one that saves.
        /// </summary>
        private DectSystemsPageViewModel GetDectSystemsPageViewModel()
        {
            var dectSystemViewModel = new DectSystemsPageViewModel
            {
                Description = Resources.Resources.DECTDevices_DectSytems_Title,
                ReadAction = HttpPostActionInfo(nameof(GetDectSystems)),
                CreateAction = HttpGetActionInfo(nameof(CreateDectSystemPopup)),
                EditAction = HttpPostActionInfo(nameof(EditDectSystem)),
                DeleteAction = HttpPostActionInfo(nameof(DeleteDectSystem)),
                BulkDeleteAction = HttpPostActionInfo(nameof(BulkDeleteDectSystems))
            };

            return dectSystemViewModel;
        }

        /// <summary>
        /// Also used with a user id to build a handset grid scoped to one user. For example,
        /// selectedUserId 42 gives the read and create URLs the route value userId=42. Import,
        /// edit, delete, unassign, bulk and move URLs never carry the user id, whatever the
        /// context.
        /// </summary>
        [NonAction]
        internal DectHandsetsPageViewModel GetDectHandsetsPageViewModel(string description, string getDectHandsetsActionName, int? selectedUserId = null)
        {
            // A null or non-positive user id compares as false here, so the page uses the global
            // handset context and the read and create actions get no route values.
            var isInUserDectHandsetsContext = selectedUserId > 0;
            var actionMethodParameter = isInUserDectHandsetsContext ? new { userId = selectedUserId } : null;

            // The controller name is resolved from the type, so every handset URL points at
            // DectHandsetsController and not at this controller.
            var controllerName = GetControllerName<DectHandsetsController>();

            var userDectHandsetssViewModel = new DectHandsetsPageViewModel
            {
                ReadAction = HttpPostActionInfo(getDectHandsetsActionName, controllerName, actionMethodParameter),
                CreateAction = HttpGetActionInfo(nameof(DectHandsetsController.CreateDectHandsetPopup), controllerName, actionMethodParameter),
                OpenImportAction = HttpGetActionInfo(nameof(DectHandsetsController.CreateImportDectHandsetsPopup), controllerName),
                EditAction = HttpGetActionInfo(nameof(DectHandsetsController.EditDectHandset), controllerName),
                DeleteAction = HttpPostActionInfo(nameof(DectHandsetsController.DeleteDectHandset), controllerName),
                UnassignAction = HttpPostActionInfo(nameof(DectHandsetsController.UnassignDectHandset), controllerName),
                BulkDeleteAction = HttpPostActionInfo(nameof(DectHandsetsController.BulkDeleteDectHandsets), controllerName),
                BulkUnassignAction = HttpPostActionInfo(nameof(DectHandsetsController.BulkUnassignDectHandsets), controllerName),
                MoveAction = HttpGetActionInfo(nameof(DectHandsetsController.DisplayMovePopup), controllerName),
                Description = description,
                IsAdminUser = IsLoggedInUserAdminRole(),
                IsInUserDectHandsetsContext = isInUserDectHandsetsContext,
            };

            return userDectHandsetssViewModel;
        }


        /// <summary>
        /// Only read-write user admins may create; the anti-forgery token must come with the post.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> CreateDectSystem(NewDectSystemViewModel model)
        {
            logger.LogMethodEnter(nameof(CreateDectSystem));
            try
            {
                // With an invalid model nothing is created and an error message is returned.
                if (ModelState.IsValid)
                {
                    // The posted form model is turned into the service's create model; the view
                    // model itself never reaches the service.
                    var editModel = Mapper.Map<DectSystemCreateModel>(model);

                    await dectService.CreateDectSystemAsync(editModel);
                }
                else
                {
                    return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.DectSystems_DectSystem));
                }

                logger.LogMethodLeaving(nameof(CreateDectSystem));

                // The success message is sent only after the service call returns without
                // throwing.
                return SuccessfullOperation(Resources.Resources.DectSystem_SuccesfullyCreated);
            }
            catch (Exception exception)
            {
                // The full exception text goes to the log, while the client gets only the literal
                // "Failed".
                logger.ErrorFormat("Failed {0}. Exception: {1}", nameof(CreateDectSystem), exception.ToString());
                return ErrorResult("Failed");
            }
        }

        /// <summary>
        /// Returns an empty form model to the "CreateDectSystem" view, so the popup opens blank.
        /// </summary>
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public ActionResult CreateDectSystemPopup()
        {
            logger.LogMethodEnter(nameof(CreateDectSystemPopup));

            try
            {
                var model = new NewDectSystemViewModel();

                logger.LogMethodLeaving(nameof(CreateDectSystemPopup));

                return View("CreateDectSystem", model);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(CreateDectSystem), exception);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// The whole id list goes to one service call, so the caller gets a single success or error
        /// message for the batch, not one per id.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> BulkDeleteDectSystems(List<int> ids)
        {
            logger.LogMethodEnter(nameof(BulkDeleteDectSystems));

            try
            {
                // An empty or null list is handed on unchanged; what that does is up to the
                // service.
                await dectService.DeleteDectSystems(ids);

                logger.LogMethodLeaving(nameof(BulkDeleteDectSystems));
                return SuccessfullOperation(Resources.Resources.DectSystems_BulkRemoval_Message);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(BulkDeleteDectSystems), exception);
                return ErrorResult(Resources.Resources.DectSystems_BulkRemoval_ErorrMessage);
            }
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> EditDectSystem(int id)
        {
            logger.LogMethodEnter(nameof(EditDectSystem));

            // This GET action has no try/catch of its own, so a failed lookup or mapping is
            // handled by whatever wraps controller exceptions.
            var dectSystemModel = await dectService.GetDectSystemById(id);

            // The service model is mapped onto the grid row type, so one view model serves both
            // the grid and this edit form.
            var dectSystemModelViewModel = Mapper.Map<DectSystemsPageViewModel>(dectSystemModel);
            // The mapped model does not supply a usable edit action, so it is set here to post
            // back to the POST overload of this action.
            dectSystemModelViewModel.EditAction = HttpPostActionInfo(nameof(EditDectSystem));

            // The header shows the name as currently stored; the POST result later reports the
            // name that was saved.
            var headerText = string.Format(Resources.Resources.EditDectSystem_HeaderText, dectSystemModelViewModel.Name);

            var view = CreateView(dectSystemModelViewModel, headerText, "_EditDectSystem");
            logger.LogMethodLeaving(nameof(EditDectSystem));
            return view;
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditDectSystem([Bind(Prefix = "Body")]DectSystemsPageViewModel model)
        {
            logger.LogMethodEnter(nameof(EditDectSystem));

            try
            {
                var editModel = Mapper.Map<DectSystemModel>(model);
                await dectService.EditDectSystem(editModel);

                logger.LogMethodLeaving("EditDectSystem");
                // Besides the flag and message, the JSON carries a new window title built from the
                // posted name, so a renamed system shows its new name in the popup header.
                return Json(new
                {
                    isSuccess = true,
                    text = string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.DectSystems_DectSystem, model.Name),
                    windowTitle = string.Format(Resources.Resources.EditDectSystem_HeaderText, model.Name)
                });
            }
            catch (Exception exception)
            {
                logger.Error(nameof(EditDectSystem), exception);
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.DectSystems_DectSystem));
            }
        }

        /// <summary>
        /// Grid read: the full system list is loaded and mapped inside the delegate, and the grid's
        /// DataSourceRequest is handed to GridReadAction with it.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> GetDectSystems([DataSourceRequest] DataSourceRequest request)
        {
            var dectSystemsPageViewModelReadAction = await GridReadAction<DectSystemsPageViewModel>(async () =>
            {
                var collection = await dectService.GetAllDectSystemsAsync();

                var viewModels = Mapper.Map<IEnumerable<DectSystemsPageViewModel>>(collection);
                return viewModels;
            }, request, nameof(GetDectSystems));

            return dectSystemsPageViewModelReadAction;
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> DeleteDectSystem(int id, string name)
        {
            // The error message is built before the call, using the posted name, because the
            // failure text cannot be built once the exception has been thrown. The name is used
            // only in messages; the deletion itself goes by id.
            var jsonResult = await JsonResultAction(async () =>
            {
                await dectService.DeleteDectSystem(id);
                return SuccessfullOperation(
                    string.Format(
                        Resources.Resources.DectSystem_Removal_Message,
                        name));
            },
                string.Format(
                    Resources.Resources.DectSystem_RemovalError_Message,
                    name),
                nameof(DeleteDectSystem));

            return jsonResult;
        }

        /// <summary>
        /// Two service writes run in order: the system's revoke first, then detaching the base
        /// station. If the second one throws, the first has already been applied and the catch
        /// still returns the error message.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> RevokeAssignment(int baseStationId, int dectSystemId)
        {
            logger.LogMethodEnter(nameof(RevokeAssignment));

            try
            {
                // The current system is loaded first so the revoke call gets a complete model, not
                // one rebuilt from the request.
                var dectSystemModel = await dectService.GetDectSystemById(dectSystemId);
                // The master base MAC is cleared on the loaded system before it is passed on, so
                // the revoke call receives the system without a master base.
                dectSystemModel.MasterBaseMacAddress = null;
                await dectService.RevokeAssignment(dectSystemModel);

                // A base station id of 0 or less skips detaching the base station, so the request
                // can revoke only the master-base assignment on the system.
                if (baseStationId > 0)
                {
                    var dectBaseStationModel = await dectService.GetDectBaseStationById(baseStationId);
                    await dectService.SetDectSystemIdNull(dectBaseStationModel);
                }

                return SuccessfullOperation(Resources.Resources.DectSystems_RevokeAssingment_Successful);
            }
            catch (Exception exception)
            {
                logger.Error("Failed RevokeAssignment", exception);
                return ErrorResult(Resources.Resources.DectSystems_RevokeAssignment_Unsucessful);
            }
        }

        /// <summary>
        /// Wires the base station grid the same way as the system grid, adding an import popup
        /// action. The installation flag is an exact, case-sensitive comparison of the session's
        /// installation type with a fixed string.
        /// </summary>
        private DectBaseStationsPageViewModel GetDectBaseStationsPageViewModel()
        {
            var dectBaseStationViewModels = new DectBaseStationsPageViewModel
            {
                Description = Resources.Resources.DECTDevices_BaseStations_Title,
                ReadAction = HttpPostActionInfo(nameof(GetDectBaseStations)),
                CreateAction = HttpGetActionInfo(nameof(CreateDectBaseStationPopup)),
                EditAction = HttpPostActionInfo(nameof(EditDectBaseStation)),
                DeleteAction = HttpPostActionInfo(nameof(DeleteBaseStation)),
                BulkDeleteAction = HttpPostActionInfo(nameof(BulkDeleteBaseStations)),
                OpenImportAction = HttpGetActionInfo(nameof(ImportDectBaseStationPopup)),
                IsVelvodexOnInstallation = ManagementSession.InstallationType == "VelvodexOn",
            };

            return dectBaseStationViewModels;
        }

        [HttpPost]
        public async Task<ActionResult> GetDectBaseStations([DataSourceRequest] DataSourceRequest request)
        {
            var dectBaseStationsReadAction = await GridReadAction<DectBaseStationViewModel>(async () =>
            {
                var collection = await dectService.GetAllDectBaseStationsAsync();
                // The service returns a wrapper, and only its Results collection is mapped into
                // grid rows.
                var viewModels = Mapper.Map<IEnumerable<DectBaseStationViewModel>>(collection.Results);

                return viewModels;
            }, request, nameof(GetDectBaseStations));

            return dectBaseStationsReadAction;
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> EditDectBaseStation(int id)
        {
            logger.LogMethodEnter(nameof(EditDectBaseStation));

            // No try/catch here either, so a failed lookup, mapping or system load ends this
            // request through whatever wraps controller exceptions.
            var dectBaseStationModel = await dectService.GetDectBaseStationById(id);

            var dectBaseStationViewModel = Mapper.Map<DectBaseStationViewModel>(dectBaseStationModel);

            // The list comes from FillDectSystems, so its first entry is the "not assigned"
            // placeholder with id 0.
            dectBaseStationViewModel.DectSystems = await FillDectSystems();

            // A stored system id of 0 would match that placeholder, which is created without a
            // pin. A null id skips the lookup and leaves the mapped pin as it was.
            if (dectBaseStationViewModel.DectSystemId != null)
            {
                // preset the pin, without this it is not visible in the ui
                dectBaseStationViewModel.Pin = dectBaseStationViewModel.DectSystems.First(m => m.DectSystemId == dectBaseStationViewModel.DectSystemId).Pin;
            }

            var headerText = string.Format(Resources.Resources.EditDectBaseStation_HeaderText, dectBaseStationViewModel.DeviceName);

            var view = CreateView(dectBaseStationViewModel, headerText, "_EditDectBaseStation");
            logger.LogMethodLeaving(nameof(EditDectBaseStation));

            return view;
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditDectBaseStation([Bind(Prefix = "Body")]DectBaseStationViewModel model)
        {
            logger.LogMethodEnter(nameof(EditDectBaseStation));

            try
            {
                // The posted model is mapped first; the step below may then overwrite its system
                // id and master-base flag with stored values.
                var editModel = Mapper.Map<DectBaseStationModel>(model);

                // A null system id in the posted model means the form did not carry one, so the
                // stored base station's system id is kept rather than cleared, and a stored
                // master-base flag of true is copied over; a stored false leaves the mapped value
                // as it is.
                if (editModel.DectSystemId == null)
                {
                    var dectBaseStation = await dectService.GetDectBaseStationById(model.DeviceId);
                    if (dectBaseStation.MasterBase)
                    {
                        editModel.MasterBase = dectBaseStation.MasterBase;
                    }
                    editModel.DectSystemId = dectBaseStation.DectSystemId;
                }

                // The service receives the merged model, so a form that omits the system keeps the
                // base station in its current system.
                await dectService.EditDectBaseStationAsync(editModel);

                logger.LogMethodLeaving(nameof(EditDectBaseStation));

                // As with system edits, the JSON includes a window title built from the posted
                // device name.
                return Json(new
                {
                    isSuccess = true,
                    text = string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.DectBaseStation_DectBaseStations, model.DeviceName),
                    windowTitle = string.Format(Resources.Resources.EditDectBaseStation_HeaderText, model.DeviceName)
                });
            }
            catch (Exception exception)
            {
                logger.Error(nameof(EditDectBaseStation), exception);
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.DectBaseStation_DectBaseStations));
            }
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public ActionResult ImportDectBaseStationPopup()
        {
            logger.LogMethodEnter(nameof(ImportDectBaseStationPopup));

            try
            {
                // The import popup is the first step. It gets the permitted extensions, the upload
                // URL, and the URL of the assign step that the next view posts to.
                var viewModel = new DectBaseStationImportPageViewModel
                {
                    AllowedExtensions = UploadFileAllowedExtensions,
                    Description = Resources.Resources.DectBaseStationsImport_SourceFile_Description,
                    UploadFileAction = HttpPostActionInfo(nameof(UploadDectBaseStationsFile)),
                    AssignDectSystemsAction = HttpPostActionInfo(nameof(AssignDectSystems)),
                };

                logger.LogMethodLeaving(nameof(ImportDectBaseStationPopup));
                return View("~/Views/DectDevices/DectBaseStationsImport.cshtml", viewModel);
            }
            catch (Exception exception)
            {
                logger.Error($"Failed {nameof(ImportDectBaseStationPopup)}, Exception: {exception}");

                return OpenPopupErrorResult();
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> UploadDectBaseStationsFile(HttpPostedFileBase importFile)
        {
            logger.LogMethodEnter(nameof(UploadDectBaseStationsFile));

            try
            {
                // The comparison is case-sensitive, so only ".csv" and ".CSV" pass; a mixed-case
                // extension such as ".Csv" is rejected.
                if (!UploadFileAllowedExtensions.Contains(System.IO.Path.GetExtension(importFile.FileName)))
                {
                    logger.Error("Uploaded file " + importFile.FileName + " has invalid extension.");
                    return ErrorResult(Resources.Resources.DectHandsetsImport_UploadWrongTypeOfFileError);
                }

                // The posted file is converted with AsFormFile into the shape the service takes.
                // Its result splits the rows into SuccessfulEntries and FailedEntries.
                var result = await dectService.UploadDectBaseStationFile(importFile.AsFormFile());

                // An upload with no usable rows ends here, before the assign tab is built; the
                // count of failed rows may be null, which leaves that part of the log message
                // empty.
                if (result.SuccessfulEntries.Length == 0)
                {
                    logger.Error($"Uploaded file had no valid entries and a number of {result.FailedEntries?.Length} failed entries.");
                    return ErrorResult(Resources.Resources.DectHandsetsImport_UploadFileHasNoValidEntries);
                }

                // With at least one valid row, the assign tab is built. It lists those rows and a
                // message about any failed ones.
                var viewModel = await BuildAssignViewModel(result);

                logger.LogMethodLeaving(nameof(UploadDectBaseStationsFile));

                return View("~/Views/DectDevices/_DectBasestationsImport_AssignDectsystemsTab.cshtml", viewModel);
            }
            catch (Exception exception)
            {
                logger.Error($"Failed {nameof(UploadDectBaseStationsFile)}. Exception: {exception}");

                return ErrorResult(Resources.Resources.Common_ApplicationError);
            }
        }

        /// <summary>
        /// Each successful row gets its 0-based position as Index, for example three rows get 0, 1
        /// and 2. The system id and name read from the file are carried into the row, so the assign
        /// tab starts with the file's choices.
        /// </summary>
        private async Task<DectBaseStationsImportAssignViewModel> BuildAssignViewModel(HardphoneUploadResult result)
        {
            var resultViewModel = new DectBaseStationsImportAssignViewModel
            {
                DectSystems = await FillDectSystems(),
                DectBasestations = result.SuccessfulEntries.Select(
                    (se, index) =>
                    new DectBaseStationImportViewModel
                    {
                        DectSystemId = se.DectSystemId,
                        DeviceName = se.BaseStationName,
                        MacAddress = se.Mac,
                        Index = index,
                    }).ToList()
            };

            BuildFailedUploadEntriesMessage(result, resultViewModel);

            return resultViewModel;
        }

        /// <summary>
        /// Unlike the upload check above, this reads FailedEntries.Length without a null check, so
        /// it relies on the service returning an array here.
        /// </summary>
        private void BuildFailedUploadEntriesMessage(
            HardphoneUploadResult result,
            DectBaseStationsImportAssignViewModel viewModel)
        {
            // No failed entries means no message; the view model keeps FailedEntriesMessage unset.
            if (result.FailedEntries.Length == 0)
            {
                return;
            }

            // At most ten failed entries are listed, for example 14 failures show the first ten
            // followed by ", ...", which keeps the message short for large files.
            var failedIndexesAsString = string.Join(
                ", ",
                result.FailedEntries.Take(10));

            if (result.FailedEntries.Length > 10)
            {
                failedIndexesAsString += ", ...";
            }

            // The list is placed into a localized template, so its wording and the position of the
            // list come from the resource string.
            viewModel.FailedEntriesMessage = string.Format(Resources.Resources.DectBasestationsImport_AssignDectsystems_FailedEntriesMessage, failedIndexesAsString);
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> AssignDectSystems(List<DectBaseStationCreateModel> entries)
        {
            logger.LogMethodEnter(nameof(AssignDectSystems));

            try
            {
                // The entries are mapped into an array of NewHardphone and sent to the service as
                // one batch. The service's result is mapped again for the result view.
                var output = Mapper.Map<NewHardphone[]>(entries);

                var result = await dectService.AssignDectBaseStations(output);
                var resultViewModel = Mapper.Map<DectBaseStationImportResultViewModel>(result);

                logger.LogMethodLeaving(nameof(AssignDectSystems));

                return View("~/Views/DectDevices/_DectBaseStationsImportResult.cshtml", resultViewModel);
            }
            catch (Exception exception)
            {
                logger.Error($"Failed {nameof(AssignDectSystems)}. Exception: {exception}");

                return ErrorResult(Resources.Resources.Common_ApplicationError);
            }
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> CreateDectBaseStationPopup()
        {
            logger.LogMethodEnter(nameof(CreateDectBaseStationPopup));

            try
            {
                var model = new DectBaseStationViewModel();
                // Materialized once with ToList so that Count and indexing below work on a fixed
                // list, not the lazy sequence FillDectSystems returns.
                var dectSystems = (await FillDectSystems()).ToList();
                model.DectSystems = dectSystems;

                // FillDectSystems prepends the "not assigned" entry, so a count of 2 means exactly
                // one real DECT system exists; it is preselected, and with none or several the
                // choice stays unset.
                if (dectSystems.Count == 2)
                {
                    // Index 1 is the first real system, because index 0 holds the placeholder.
                    model.DectSystemId = dectSystems[1].DectSystemId;
                }

                logger.LogMethodLeaving(nameof(CreateDectBaseStationPopup));

                return View("CreateDectBaseStation", model);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(CreateDectBaseStation), exception);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Returns the systems sorted by name, with a "not assigned" placeholder in front. OrderBy
        /// and Prepend are lazy, so the service call is awaited here but the sort runs each time
        /// the result is enumerated. The default string comparison follows the current culture. For
        /// example, systems "B" and "A" come back as placeholder, "A", "B".
        /// </summary>
        private async Task<IEnumerable<DectSystemModel>> FillDectSystems()
        {
            var dectSystemModelsCollection = await dectService.GetAllDectSystemsAsync();

            // Sorting by name happens before the "not assigned" entry is prepended, so that entry
            // stays first whatever its localized name sorts as.
            var dectSystems = dectSystemModelsCollection.OrderBy(ds => { return ds.Name; });

            // Id 0 marks "no system"; callers and views rely on this entry sitting at index 0 of
            // the returned sequence.
            var notAssigned = new DectSystemModel
            {
                DectSystemId = 0,
                Name = Resources.Resources.Dect_DectSystem_NotAssigned
            };

            return dectSystems.Prepend(notAssigned);
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> DeleteBaseStation(int id, string name)
        {
            // JsonResultAction gets the localized failure text up front, with the posted name
            // filled in, and uses it if the delegate throws.
            var jsonResult = await JsonResultAction(async () =>
            {
                // The base station is deleted by its name, not by id; the id parameter is not
                // used.
                await dectService.DeleteBaseStation(name);
                return SuccessfullOperation(
                    string.Format(
                        Resources.Resources.DectBaseStation_Removal_Message,
                        name));
            },
                string.Format(
                    Resources.Resources.DectBaseStation_RemovalError_Message,
                    name),
                nameof(DeleteBaseStation));

            return jsonResult;
        }

        /// <summary>
        /// Unlike the DECT system bulk delete, the keys here are strings, passed through to the
        /// service unchanged.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> BulkDeleteBaseStations(List<string> ids)
        {
            logger.LogMethodEnter(nameof(BulkDeleteBaseStations));

            try
            {
                // As with systems, one call handles the whole list, and the user sees one message
                // for the batch.
                await dectService.DeleteBaseStations(ids);

                logger.LogMethodLeaving(nameof(BulkDeleteBaseStations));
                return SuccessfullOperation(Resources.Resources.DectBaseStation_BulkRemoval_Message);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(BulkDeleteBaseStations), exception);
                return ErrorResult(Resources.Resources.DectBaseStations_BulkRemoval_ErorrMessage);
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> CreateDectBaseStation(DectBaseStationViewModel model)
        {
            logger.LogMethodEnter(nameof(CreateDectBaseStation));

            // The error handler is passed as a method group, so the failure text depends on the
            // exception thrown, not on a fixed string.
            var jsonResult = await JsonResultWithCustomErrorAction(
                async () =>
                {
                    // The posted view model is mapped into the service's create model, which
                    // differs from the edit model used by EditDectBaseStation.
                    var editModel = Mapper.Map<DectBaseStationCreateModel>(model);
                    await dectService.CreateDectBaseStationAsync(editModel);

                    return SuccessfullOperation(Resources.Resources.DectBaseStation_SucessfullyCreated);
                },
                GetCreateDectBaseStationErrorResult,
                nameof(CreateDectBaseStation));

            return jsonResult;
        }

        /// <summary>
        /// Chooses the JSON error for a failed create by examining the exception the service threw.
        /// </summary>
        private JsonResult GetCreateDectBaseStationErrorResult(Exception exception)
        {
            // Status 546 from the management server is the only case given a specific message,
            // that the MAC address is already registered; every other failure gets the generic
            // create error.
            if (exception is VelvodexServerException velvodexServerException &&
                velvodexServerException.StatusCode == (HttpStatusCode)Models.Shared.ManagementStatusCodes.MacAddressAlreadyRegisteredException)
            {
                return ErrorResult(Resources.Resources.DectBaseStation_MacAddressAlreadyRegistered);
            }

            return ErrorResult(
                string.Format(
                    Resources.Resources.Common_UnsuccessfullCreate,
                    Resources.Resources.DeskPhone_Entry));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> IsMacAddressUnique(string macAddress)
        {
            // The service's boolean answer for the normalized address is returned through
            // ValidationAction, which receives the action name for its handling.
            return await ValidationAction(async () =>
            {
                // The address is normalized first so that differently formatted spellings of the
                // same MAC are checked as one value.
                var normalizedMacAddress = MacAddressParser.GetNormalizedMacAddress(macAddress);
                var result = await dectService.IsMacAddressUnique(normalizedMacAddress);
                return result;
            }, nameof(IsMacAddressUnique));
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> GetProvisioningUrlAjax()
        {
            return await JsonResultAction(async () =>
            {
                // The settings are read on each request, so the returned URL follows the current
                // provisioning settings.
                var systemSettings = await systemService.GetSystemSettings();
                var url = systemSettings.ProvisioningSettings.ProvisioningUrl;
                // The URL itself travels as the message of the success result, so the client reads
                // it from there.
                return SuccessfullOperation(url);
            },
            exception => Resources.Resources.VelvodexPhoneTab_CreatePinError,
            nameof(GetProvisioningUrlAjax));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> VerifySari(string Sari)
        {
            // The delegate does no asynchronous work, so each JSON result is wrapped in a
            // completed task.
            return await JsonResultAction(() =>
            {
                // Only whether the SARI parses counts here; the normalized value is discarded.
                var isSariOk = DectSariAttribute.TryGetNormalizedSari(Sari, out var _);

                // Remote validation expects true for a valid value or an error message string
                // otherwise, which is why both branches return JSON.
                return isSariOk ? Task.FromResult(Json(true, JsonRequestBehavior.AllowGet)) : Task.FromResult(Json(Resources.Resources.Dect_Validation_SARI, JsonRequestBehavior.AllowGet));
            },
            Resources.Resources.Common_ApplicationApiError,
            nameof(VerifySari));
        }
    }
}
