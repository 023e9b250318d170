/*
 * Serves the pages and JSON endpoints that manage one trunk group's routing records and its number
 * replacements, always the group stored in ManagementSession.SelectedTrunkGroupId. Index builds
 * the page and hands it the URLs of every grid and popup action below. Each write loads the whole
 * trunk group through the trunks service, changes its Routings or LineOutNumReplacements list in
 * memory and sends the whole object back with UpdateTrunkGroup. An edit is done as
 * remove-then-append: the old entry is found by its id, removed, and the newly built entry is
 * added at the end. The location, group and user services only fill the lists in the routing
 * record popup.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Trunks;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRO", "UserAdminRW", "UserSelf")]
    public class RoutingReplacementController : BaseController
    {
        /// <summary>
        /// Static, so one logger is shared by every instance of the controller.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger(typeof(RoutingReplacementController));
        /// <summary>
        /// The trunks service, whose GetTrunkGroup and UpdateTrunkGroup are the only read and write
        /// path for routings and replacements here.
        /// </summary>
        private readonly ITrunksService service;

        /// <summary>
        /// Used only to fill the location list of the routing record popup, like the group and user
        /// services below.
        /// </summary>
        private readonly ILocationsService locationsService;

        private readonly IGroupsService groupsService;

        private readonly IUsersService usersService;

        /// <summary>
        /// The mapper goes to the base constructor, and the other services are kept for the actions
        /// below.
        /// </summary>
        public RoutingReplacementController(ITrunksService service, ILocationsService locationsService, IGroupsService groupsService, IUsersService usersService, IMapper mapper)
        : base(mapper)
        {
            this.service = service;
            this.locationsService = locationsService;
            this.groupsService = groupsService;
            this.usersService = usersService;
        }

        [HttpGet]
        public Task<ActionResult> Index()
        {
            logger.LogMethodEnter(nameof(Index));
            // Zero means no trunk group is selected, and every action below works on the selected
            // id, so the user is sent to the home page instead.
            if (ManagementSession.SelectedTrunkGroupId == 0)
            {
                return Task.FromResult<ActionResult>(RedirectToAction(nameof(HomeController.Index), GetControllerName<HomeController>()));
            }

            // The four replacement grids share the edit, delete and bulk-delete actions because an
            // entry is found by its EntryId across the whole replacement list. Only their read and
            // add actions differ, each fixing one PartyType and ReplacementType pair.
            RoutingReplacementPageViewModel model = new RoutingReplacementPageViewModel
            {
                RoutingRecordsViewModel = new RoutingRecordsViewModel
                {
                    GetRoutingRecordsAction = HttpPostActionInfo(nameof(GetRoutingRecords)),
                    EditRoutingRecordAction =
                        HttpGetActionInfo(nameof(EditRoutingRecord)),
                    DeleteAction =
                        HttpPostActionInfo(nameof(DeleteRoutingRecord)),
                    BulkDeleteAction =
                        HttpPostActionInfo(nameof(BulkDeleteRecords)),
                    AddRoutingRecordAction = HttpGetActionInfo(nameof(AddRoutingRecordPopup)),
                },

                OutboundCalledViewModel = new OutboundCalledViewModel
                {
                    EditOutboundCallingAction = HttpGetActionInfo(nameof(EditNumberReplacement)),
                    GetOutboundCalledReplacementsAction = HttpPostActionInfo(nameof(GetOutboundCalledReplacements)),
                    AddReplacementAction = HttpGetActionInfo(nameof(OpenReplacementPopupOutboundCalled)),
                    DeleteAction = HttpPostActionInfo(nameof(DeleteReplacement)),
                    BulkDeleteAction = HttpPostActionInfo(nameof(BulkDeleteReplacements))
                },

                OutboundCallingViewModel = new OutboundCallingViewModel
                {
                    EditOutboundCallingAction = HttpGetActionInfo(nameof(EditNumberReplacement)),
                    GetOutboundCallingReplacementsAction = HttpPostActionInfo(nameof(GetOutboundCallingReplacements)),
                    AddReplacementAction = HttpGetActionInfo(nameof(OpenReplacementPopupOutboundCalling)),
                    DeleteAction = HttpPostActionInfo(nameof(DeleteReplacement)),
                    BulkDeleteAction = HttpPostActionInfo(nameof(BulkDeleteReplacements))
                },

                InboundCalledViewModel = new InboundCalledViewModel
                {
                    EditInboundCalledAction = HttpGetActionInfo(nameof(EditNumberReplacement)),
                    GetInboundCalledReplacementsAction = HttpPostActionInfo(nameof(GetInboundCalledReplacements)),
                    AddReplacementAction = HttpGetActionInfo(nameof(OpenReplacementPopupInboundCalled)),
                    DeleteAction = HttpPostActionInfo(nameof(DeleteReplacement)),
                    BulkDeleteAction = HttpPostActionInfo(nameof(BulkDeleteReplacements))
                },

                InboundCallingViewModel = new InboundCallingViewModel
                {
                    EditInboundCallingAction = HttpGetActionInfo(nameof(EditNumberReplacement)),
                    GetInboundCallingReplacementsAction = HttpPostActionInfo(nameof(GetInboundCallingReplacements)),
                    AddReplacementAction = HttpGetActionInfo(nameof(OpenReplacementPopupInboundCalling)),
                    DeleteAction = HttpPostActionInfo(nameof(DeleteReplacement)),
                    BulkDeleteAction = HttpPostActionInfo(nameof(BulkDeleteReplacements))
                }
            };

            // The resource text is formatted with the selected trunk group as its first argument.
            var header = string.Format(Resources.Resources.RoutingReplacement_HeaderText, ManagementSession.SelectedTrunkGroup);

            ActionResult view = CreateView(model, header, "RoutingReplacement");
            logger.LogMethodLeaving(nameof(Index));
            return Task.FromResult(view);
        }

        [HttpPost]
        [AuthorizeRole("TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> AddReplacement(AddReplacementViewModel model)
        {
            try
            {
                // Null fields from the form become empty strings before they are copied into the
                // stored entry.
                model.Number = model.Number ?? "";
                model.Replacement = model.Replacement ?? "";
                // EntryId takes the form's Id, which is null for a new entry and set when the
                // popup was opened through EditNumberReplacement.
                var replacement = new ManagementAPI.Client.Models.TenantDomain.LineOutNumberReplacement
                {
                    Number = model.Number,
                    Replacement = model.Replacement,
                    PartyType = model.PartyType,
                    ReplacementType = model.ReplacementType,
                    EntryId = model.Id,
                };
                // The whole trunk group is read here, and the whole object is written back by
                // UpdateTrunkGroup below.
                ManagementAPI.Client.Models.TenantDomain.TrunkGroupEdit edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // A null prefix is replaced by an empty string before saving, as AddRoutingRecord
                // also does.
                edit.MasterPbxPublicAccessPrefix = edit.MasterPbxPublicAccessPrefix ?? "";
                if (model.Id.HasValue)
                {
                    // If no entry has this id, Find yields null and Remove leaves the list as it
                    // is, so the submitted entry is simply appended.
                    var oldReplacementRecord = edit.LineOutNumReplacements.Find(x => x.EntryId == model.Id);
                    edit.LineOutNumReplacements.Remove(oldReplacementRecord);
                }
                edit.LineOutNumReplacements.Add(replacement);
                // Adds a second entry with Number and Replacement swapped, the same types and no
                // EntryId. For example, Number "0049" with Replacement "+49" also yields an entry
                // that maps "+49" to "0049". When an entry is edited, a reverse entry made earlier
                // is left in place and another one is appended.
                if (model.replyInReverse)
                {
                    replacement = new ManagementAPI.Client.Models.TenantDomain.LineOutNumberReplacement
                    {
                        Number = model.Replacement,
                        Replacement = model.Number,
                        PartyType = model.PartyType,
                        ReplacementType = model.ReplacementType,
                        EntryId = null,
                    };
                    edit.LineOutNumReplacements.Add(replacement);
                }
                await service.UpdateTrunkGroup(edit);
                // The success text depends on whether an existing entry was replaced or a new one
                // was created.
                return model.Id.HasValue
                    ? SuccessfullOperation(Resources.Resources.AddReplacement_SuccessfullyEdited)
                    : SuccessfullOperation(Resources.Resources.AddReplacement_SuccessfullyCreated);
            }
            catch (Exception)
            {
                // Any failure, whether from loading, the list edits or the update, ends in the
                // same generic error, and the exception is not logged here.
                return ErrorResult(Resources.Resources.AddReplacement_Added_Error);
            }
        }

        [HttpPost]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> BulkDeleteReplacements(List<int> ids)
        {
            // The work runs inside JsonResultAction together with the removal error text and the
            // action name.
            return await JsonResultAction(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // All removals are made on one loaded copy and saved once. Ids that match no entry
                // are skipped, because Remove of null changes nothing. An empty list still saves
                // the unchanged group and reports success.
                foreach (var id in ids)
                {
                    var item = edit.LineOutNumReplacements.Find(x => x.EntryId == id);
                    edit.LineOutNumReplacements.Remove(item);
                }
                await service.UpdateTrunkGroup(edit);
                return SuccessfullOperation(Resources.Resources.NumberReplacements_BulkRemoval_Message);
            }, Resources.Resources.NumberReplacements_RemovalError_Message, nameof(BulkDeleteReplacements));
        }

        [HttpPost]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> BulkDeleteRecords(List<int> ids)
        {
            return await JsonResultAction(async () =>
            {
                // Works like BulkDeleteReplacements, but on the Routings list, matched by
                // RoutingEntryId.
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                foreach (var id in ids)
                {
                    var item = edit.Routings.Find(x => x.RoutingEntryId == id);
                    edit.Routings.Remove(item);
                }

                await service.UpdateTrunkGroup(edit);
                return SuccessfullOperation(Resources.Resources.RoutingRecord_BulkRemoval_Message);
            }, Resources.Resources.RoutingRecord_BulkRemovalError_Message, nameof(BulkDeleteRecords));
        }

        [HttpPost]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> DeleteReplacement(int id)
        {
            var number = "";
            return await JsonResultAction(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // An unknown id gives null here, so reading item.Number throws. The request then
                // ends in JsonResultAction's failure path, unlike the bulk delete, which skips
                // unknown ids.
                var item = edit.LineOutNumReplacements.Find(x => x.EntryId == id);
                number = item.Number;
                edit.LineOutNumReplacements.Remove(item);
                await service.UpdateTrunkGroup(edit);
                return SuccessfullOperation(Resources.Resources.NumberReplacement_Removal_Message);
            }, Resources.Resources.NumberReplacement_RemovalError_Message, nameof(DeleteReplacement));
        }

        [HttpPost]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> DeleteRoutingRecord(int id)
        {
            return await JsonResultAction(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // An unknown id gives null, Remove changes nothing, and the unchanged group is
                // still saved and reported as removed.
                var item = edit.Routings.Find(x => x.RoutingEntryId == id);
                edit.Routings.Remove(item);
                await service.UpdateTrunkGroup(edit);
                return SuccessfullOperation(Resources.Resources.RoutingRecord_Removal_Message);
            }, Resources.Resources.RoutingRecord_RemovalError_Message, nameof(DeleteRoutingRecord));
        }

        /// <summary>
        /// Each of these four actions opens the same popup preset to one PartyType and
        /// ReplacementType pair, matching the filter of the grid it belongs to.
        /// </summary>
        [HttpGet]
        public ActionResult OpenReplacementPopupOutboundCalled()
        {
            return OpenReplacementPopup(ManagementAPI.Client.Models.TenantDomain.PartyType.Called, ManagementAPI.Client.Models.TenantDomain.ReplacementType.Outbound);
        }

        [HttpGet]
        public ActionResult OpenReplacementPopupOutboundCalling()
        {
            return OpenReplacementPopup(ManagementAPI.Client.Models.TenantDomain.PartyType.Calling, ManagementAPI.Client.Models.TenantDomain.ReplacementType.Outbound);
        }

        [HttpGet]
        public ActionResult OpenReplacementPopupInboundCalled()
        {
            return OpenReplacementPopup(ManagementAPI.Client.Models.TenantDomain.PartyType.Called, ManagementAPI.Client.Models.TenantDomain.ReplacementType.Inbound);
        }

        [HttpGet]
        public ActionResult OpenReplacementPopupInboundCalling()
        {
            return OpenReplacementPopup(ManagementAPI.Client.Models.TenantDomain.PartyType.Calling, ManagementAPI.Client.Models.TenantDomain.ReplacementType.Inbound);
        }

        /// <summary>
        /// The model has no Id, so AddReplacement treats the submitted form as a new entry.
        /// EditNumberReplacement reuses the same "AddReplacement" view with the Id set.
        /// </summary>
        private ActionResult OpenReplacementPopup(ManagementAPI.Client.Models.TenantDomain.PartyType partyType,
            ManagementAPI.Client.Models.TenantDomain.ReplacementType replacementType)
        {
            logger.LogMethodEnter(nameof(OpenReplacementPopup));
            try
            {
                var model = new AddReplacementViewModel()
                {
                    PartyType = partyType,
                    ReplacementType = replacementType,
                };

                logger.LogMethodLeaving(nameof(OpenReplacementPopup));
                return View("AddReplacement", model);
            }
            catch (Exception exception)
            {
                // The error is logged under the fixed name "AddReplacementPopup", not under this
                // method's name.
                logger.Error("AddReplacementPopup", exception);
                return OpenPopupErrorResult();
            }
        }

        [HttpGet]
        public async Task<ActionResult> AddRoutingRecordPopup()
        {
            logger.LogMethodEnter(nameof(AddRoutingRecordPopup));
            try
            {
                // The three lists are awaited one after another. A new record starts with priority
                // 500 and all seven days checked.
                var vm = new AddRoutingRecordViewModel
                {
                    Locations = await locationsService.GetLocationsAsync(),
                    Groups = await groupsService.GetGroupsAsync(),
                    Users = await usersService.GetEnhancedUserList(),
                    Priority = 500,
                    Days = Enumerable.Repeat(true, 7).ToArray(),
                    Headline = Resources.Resources.AddRoutingRecord_Header
                };
                logger.LogMethodLeaving(nameof(AddRoutingRecordPopup));
                return View("AddRoutingRecord", vm);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(AddRoutingRecordPopup), exception);
                return OpenPopupErrorResult();
            }
        }

        [HttpPost]
        [AuthorizeRole("TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> AddRoutingRecord(AddRoutingRecordViewModel model)
        {
            try
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // The mapped routing gets its time slices from the loop below, one slice at most
                // per day.
                var newRouting = Mapper.Map<ManagementAPI.Client.Models.TenantDomain.TrunkGroupRouting>(model);
                // Four cases: no days and no time gives every day a full-day slice, and days only
                // gives checked days a full-day slice. Time only gives every day the
                // TimeFrom–TimeTo slice, and days with time gives checked days that slice. Days is
                // read only when EnabledSpecifyDays is set, because the conditions short-circuit.
                // For example, if only Days[1] is checked with 08:00–17:00, the result is one
                // Monday slice from 480 to 1020.
                for (var i = 0; i <= 6; i++)

                {
                    // no time range specified: whole day, for every day
                    // or only for the checked days
                    if (!model.EnabledSpecifyDays && !model.EnabledSpecifyTime
                        ||
                        model.EnabledSpecifyDays && model.Days[i] && !model.EnabledSpecifyTime)
                    {
                        // A whole day runs from minute 0 to minute 1440, which is 24 × 60.
                        newRouting.TimeSlice.Add(new ManagementAPI.Client.Models.TenantDomain.TrunkGroupRoutingTimeSlice
                        {
                            DayOfWeek = (DayOfWeek)i,
                            EndMinOfDay = 1440,
                            StartMinOfDay = 0
                        });
                    }
                    else
                    {
                        // time range specified: for every day
                        // or only for the checked days
                        if (!model.EnabledSpecifyDays && model.EnabledSpecifyTime
                            || model.Days[i] && model.EnabledSpecifyTime)
                        {
                            // TotalMinutes is cast to short, which drops any fractional minute:
                            // 17:30 becomes 1050. This code does not check that TimeFrom is
                            // earlier than TimeTo.
                            newRouting.TimeSlice.Add(new ManagementAPI.Client.Models.TenantDomain.TrunkGroupRoutingTimeSlice
                            {
                                DayOfWeek = (DayOfWeek)i,
                                EndMinOfDay = (short)model.TimeTo.TotalMinutes,
                                StartMinOfDay = (short)model.TimeFrom.TotalMinutes
                            });
                        }
                    }
                }
                // When editing, the old routing is removed by its id and the new one is appended.
                // An unknown id removes nothing, so the save adds a record.
                if (model.RoutingEntryId.HasValue)
                {
                    var deletedRouting = edit.Routings.Find(x => x.RoutingEntryId == model.RoutingEntryId);
                    edit.Routings.Remove(deletedRouting);
                }
                edit.Routings.Add(newRouting);
                // A null prefix is replaced by an empty string before the group is saved.
                if (edit.MasterPbxPublicAccessPrefix == null)
                {
                    edit.MasterPbxPublicAccessPrefix = "";
                }

                await service.UpdateTrunkGroup(edit);
                return model.RoutingEntryId.HasValue
                    ? SuccessfullOperation(Resources.Resources.RoutingRecord_Edited)
                    : SuccessfullOperation(Resources.Resources.RoutingRecord_Added);
            }
            catch (Exception)
            {
                // The error text depends on whether an edit or a new record failed.
                return model.RoutingEntryId.HasValue ? ErrorResult(Resources.Resources.RoutingRecord_Edited_Error) : ErrorResult(Resources.Resources.RoutingRecord_Added_Error);
            }
        }

        [HttpPost]
        [AuthorizeRole("TrunkAdminRO", "TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> GetRoutingRecords([DataSourceRequest] Kendo.Mvc.UI.DataSourceRequest request)
        {
            // The full Routings list is fetched and mapped on every read, then handed to
            // GridReadAction with the grid request.
            return await GridReadAction<RoutingRecordInfoViewModel>(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                var list = edit.Routings;
                return Mapper.Map<IEnumerable<RoutingRecordInfoViewModel>>(list);
            }, request, nameof(GetRoutingRecords));
        }

        [HttpPost]
        [AuthorizeRole("TrunkAdminRO", "TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> GetOutboundCallingReplacements([DataSourceRequest] Kendo.Mvc.UI.DataSourceRequest request)
        {
            return await GridReadAction<LineOutNumberReplacementViewModel>(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // All four replacement grids filter the single LineOutNumReplacements list, so
                // each grid shows only entries of its own ReplacementType and PartyType pair. This
                // one shows Outbound with Calling.
                var list = edit.LineOutNumReplacements.Where(x => x.ReplacementType == ManagementAPI.Client.Models.TenantDomain.ReplacementType.Outbound && x.PartyType == ManagementAPI.Client.Models.TenantDomain.PartyType.Calling);
                return Mapper.Map<IEnumerable<LineOutNumberReplacementViewModel>>(list);
            }, request, nameof(GetOutboundCallingReplacements));
        }

        [HttpPost]
        [AuthorizeRole("TrunkAdminRO", "TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> GetOutboundCalledReplacements([DataSourceRequest] Kendo.Mvc.UI.DataSourceRequest request)
        {
            return await GridReadAction<LineOutNumberReplacementViewModel>(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // Shows Outbound entries with the Called party type.
                var list = edit.LineOutNumReplacements.Where(x => x.ReplacementType == ManagementAPI.Client.Models.TenantDomain.ReplacementType.Outbound
                && x.PartyType == ManagementAPI.Client.Models.TenantDomain.PartyType.Called);
                return Mapper.Map<IEnumerable<LineOutNumberReplacementViewModel>>(list);
            }, request, nameof(GetOutboundCalledReplacements));
        }

        [HttpPost]
        [AuthorizeRole("TrunkAdminRO", "TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> GetInboundCallingReplacements([DataSourceRequest] Kendo.Mvc.UI.DataSourceRequest request)
        {
            return await GridReadAction<LineOutNumberReplacementViewModel>(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // Shows Inbound entries with the Calling party type.
                var list = edit.LineOutNumReplacements.Where(x => x.ReplacementType == ManagementAPI.Client.Models.TenantDomain.ReplacementType.Inbound
                && x.PartyType == ManagementAPI.Client.Models.TenantDomain.PartyType.Calling);
                return Mapper.Map<IEnumerable<LineOutNumberReplacementViewModel>>(list);
            }, request, nameof(GetInboundCallingReplacements));
        }

        [HttpPost]
        [AuthorizeRole("TrunkAdminRO", "TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> GetInboundCalledReplacements([DataSourceRequest] Kendo.Mvc.UI.DataSourceRequest request)
        {
            return await GridReadAction<LineOutNumberReplacementViewModel>(async () =>
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // Shows Inbound entries with the Called party type.
                var list = edit.LineOutNumReplacements.Where(x => x.ReplacementType == ManagementAPI.Client.Models.TenantDomain.ReplacementType.Inbound
                && x.PartyType == ManagementAPI.Client.Models.TenantDomain.PartyType.Called);
                return Mapper.Map<IEnumerable<LineOutNumberReplacementViewModel>>(list);
            }, request, nameof(GetInboundCalledReplacements));
        }

        [HttpGet]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> EditRoutingRecord(int id)
        {
            logger.LogMethodEnter(nameof(EditRoutingRecord));
            try
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                // An unknown id gives a null record, and a later dereference throws, so the user
                // gets the popup error result.
                var routingRecord = edit.Routings.Find(x => x.RoutingEntryId == id);
                var model = Mapper.Map<AddRoutingRecordViewModel>(routingRecord);
                model.Locations = await locationsService.GetLocationsAsync();
                model.Groups = await groupsService.GetGroupsAsync();
                model.Users = await usersService.GetEnhancedUserList();
                // Days is rebuilt from the stored slices: any day that has at least one slice is
                // checked, at the index of its DayOfWeek.
                model.Days = new bool[7];
                foreach (var routingTimeslice in routingRecord.TimeSlice)
                {
                    model.Days[(int)routingTimeslice.DayOfWeek] = true;
                }

                model.Headline = Resources.Resources.EditRoutingRecord_Header;
                logger.LogMethodLeaving(nameof(EditRoutingRecord));
                return View("AddRoutingRecord", model);
            }
            catch (Exception exception)
            {
                // The error is logged under AddRoutingRecord's name, not under this method's name.
                logger.Error(nameof(AddRoutingRecord), exception);
                return OpenPopupErrorResult();
            }
        }

        [HttpGet]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> EditNumberReplacement(int id)
        {
            logger.LogMethodEnter(nameof(EditNumberReplacement));
            try
            {
                var edit = await service.GetTrunkGroup(ManagementSession.SelectedTrunkGroupId);
                var numberReplacement = edit.LineOutNumReplacements.Find(x => x.EntryId == id);
                var model = Mapper.Map<AddReplacementViewModel>(numberReplacement);
                // The id is set explicitly so that the form posts back as an edit, which makes
                // AddReplacement remove this entry before appending the new one.
                model.Id = id;
                logger.LogMethodLeaving(nameof(EditNumberReplacement));
                return View("AddReplacement", model);
            }
            catch (Exception exception)
            {
                logger.Error("AddReplacementPopup", exception);
                return OpenPopupErrorResult();
            }
        }

        [HttpPost]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> VerifyTime(string TimeTo, string TimeFrom)
        {
            // Only one of the two fields is checked, TimeTo first when both are given. If both are
            // null, Regex.Match receives null and throws inside the wrapped call below.
            var time = TimeTo ?? TimeFrom;
            return await JsonResultAction(() =>
            {
                // The hour is 0–23 with one or two digits, the minutes are exactly two digits, and
                // seconds are optional. "8:05" and "23:59:59" match, while "24:00" and an empty
                // string do not.
                var pattern = @"^([0-1]?[0-9]|[2][0-3]):([0-5][0-9])(:[0-5][0-9])?$";
                // The 100 ms limit makes a slow match throw RegexMatchTimeoutException instead of
                // running on.
                var match = Regex.Match(time, pattern, RegexOptions.None, TimeSpan.FromMilliseconds(100));
                // The result is JSON true for a valid time, or otherwise the format message as a
                // JSON string.
                return Task.FromResult(match.Length > 0
                                        ? Json(true, JsonRequestBehavior.AllowGet)
                                        : Json(Resources.Resources.AddRoutingRecord_Validation_TimeFormat, JsonRequestBehavior.AllowGet));
            }, Resources.Resources.AddRoutingRecord_Validation, nameof(VerifyTime));
        }
    }
}
