/*
 * Serves the numbers attached to a principal, chosen by the route id. It has grid reads of the
 * principal's numbers, its alternative numbers and the internal numbers still free, plus a popup
 * and posts that create, update or delete a number mapping and add or remove alternative numbers.
 * Grid reads hand GridReadAction a lambda that loads from the services and maps to view models.
 * Write actions call one service method, log entry and exit, and return SuccessfullOperation with
 * a formatted resource message; any exception is logged and turned into ErrorResult. The popup and
 * selector view models record the called controller's name from GetCalledControllerName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Extensions;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.ManagementAPI.Services;
using Kendo.Mvc.UI;

namespace IpPbx.UC.Portal.Controllers
{
    public abstract class BasePrincipalNumbersController: BaseController
    {
        /// <summary>
        /// Static, so one logger serves every derived controller, and it is tagged with this base
        /// type rather than the derived one.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(BasePrincipalNumbersController));
        private readonly IPrincipalNumbersService principalsService;
        private readonly INumbersService numbersService;

        public BasePrincipalNumbersController(IPrincipalNumbersService principalsService, INumbersService numbersService, IMapper mapper) : base(mapper)
        {
            this.principalsService = principalsService;
            this.numbersService = numbersService;
        }

        /// <summary>
        /// Loads every number of the principal, then filters in memory. The string == comparison is
        /// ordinal and case-sensitive, and a null numberType keeps only numbers whose NumberType is
        /// null.
        /// </summary>
        public async Task<ActionResult> GetNumbers([DataSourceRequest]DataSourceRequest request, int id, string numberType)
        {
            return await GridReadAction<NumberMappingViewModel>(async () =>
            {
                var numbers = await principalsService.GetNumbersAsync(id);

                var principalNumbers = numbers.Where(n => n.NumberType == numberType);

                return principalNumbers.Select(n => mapper.Map<NumberMappingViewModel>(n)).ToList();
            }, request);
        }

        /// <summary>
        /// Fills in defaults on the posted mapping before rendering EditNumber. A failure in the
        /// service calls gives the popup error result instead of an exception.
        /// </summary>
        public virtual async Task<ActionResult> EditNumberPopup(int id, NumberMappingViewModel numberMapping)
        {
            #region Logging
            logger.LogMethodEnter("EditNumberPopup");
            #endregion
            try
            {
                await InitializeNumberMapping(numberMapping);

                var viewModel = new EditNumberMappingViewModel
                {
                    PrincipalId = id,
                    NumberMapping = numberMapping,
                    PrincipalNumbersController = GetCalledControllerName()
                };

                #region Logging
                logger.LogMethodLeaving("EditNumberPopup");
                #endregion

                return View("EditNumber", viewModel);
            }
            catch (Exception ex)
            {
                logger.Error("EditNumberPopup", ex);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// A null InternalNumberId marks a mapping that is not yet saved: the numbers service fills
        /// in the next free number, and only the "Voice" type defaults to ShowInPhonebook. An
        /// existing mapping keeps its values and instead gets public number suggestions for its
        /// internal number, with an empty second argument.
        /// </summary>
        private async Task InitializeNumberMapping(NumberMappingViewModel numberMapping)
        {
            if (numberMapping.InternalNumberId == null)
            {
                await numbersService.PopulateNextFreeNumber(numberMapping);

                if (numberMapping.NumberType == "Voice")
                {
                    numberMapping.ShowInPhonebook = true;
                }
            }
            else
            {
                numberMapping.SuggestedPublicNumbers = await numbersService.GetPublicNumberSuggestions(numberMapping.InternalNumber, "");
            }
        }

        [HttpPost]
        public virtual async Task<ActionResult> EditNumber(EditNumberMappingViewModel model)
        {
            #region Logging
            logger.LogMethodEnter("EditNumber");
            #endregion

            try
            {
                var message = string.Empty;
                // Mapping happens before the branch and inside the try, so a mapping failure is
                // reported as a failed edit.
                var numberMapping = mapper.Map<ManagementAPI.Client.Models.TenantDomain.NumberMapping>(model.NumberMapping);
                // IsNewNumber, not InternalNumberId, decides between create and update here.
                if (model.IsNewNumber)
                {
                    await principalsService.CreateNumberAsync(model.PrincipalId, numberMapping);
                    message = string.Format(Resources.Resources.Common_SuccessfullyCreated, Resources.Resources.Common_InternalNumber, numberMapping.InternalNumber);
                }
                else
                {
                    await principalsService.UpdateNumberAsync(model.PrincipalId, numberMapping);
                    message = string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Common_InternalNumber, numberMapping.InternalNumber);
                }

                #region Logging
                logger.LogMethodLeaving("EditNumber");
                #endregion

                return SuccessfullOperation(message);
            }
            catch (Exception ex)
            {
                logger.Error("Failed EditNumber.", ex);
                // The same generic message is used for failed creates and failed updates, and it
                // names no specific number.
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Common_Number));
            }
        }
        
        [HttpPost]
        public virtual async Task<ActionResult> DeleteNumber(int id, NumberMappingViewModel numberMapping)
        {
            #region Logging
            logger.LogMethodEnter("DeleteNumber");
            #endregion

            try
            {
                // Value throws when InternalNumberId is null; the catch turns that into the
                // removal error message for numberMapping.InternalNumber.
                await principalsService.DeleteNumberAsync(id, numberMapping.InternalNumberId.Value);
                #region Logging
                logger.LogMethodLeaving("DeleteNumber");
                #endregion

                return SuccessfullOperation(string.Format(Resources.Resources.Number_Removal_Message, numberMapping.InternalNumber));
            }
            catch (Exception ex)
            {
                logger.Error("Failed DeleteNumber.", ex);
                return ErrorResult(string.Format(Resources.Resources.Number_RemovalError_Message, numberMapping.InternalNumber));
            }
        }

        /// <summary>
        /// Unlike GetNumbers, this maps the whole collection in one call and applies no filter.
        /// </summary>
        public async Task<ActionResult> GetAlternativeNumbers([DataSourceRequest] DataSourceRequest request, int id)
        {
            return await GridReadAction<AlternativeNumberViewModel>(async () =>
            {
                var numbers = await principalsService.GetAlternativeNumbersAsync(id);

                return mapper.Map<IEnumerable<AlternativeNumberViewModel>>(numbers);
            }, request);
        }

        /// <summary>
        /// The add and remove actions for alternative numbers carry AuthorizeRole("UserAdminRW");
        /// EditNumber and DeleteNumber carry only HttpPost.
        /// </summary>
        [AuthorizeRole("UserAdminRW")]
        [HttpPost]
        public virtual async Task<ActionResult> AddAlternativeNumber(int id, string internalNumber)
        {
            #region Logging
            logger.LogMethodEnter("AddAlternativeNumber");
            #endregion

            try
            {
                await principalsService.AddAlternativeNumberAsync(id, internalNumber);

                #region Logging
                logger.LogMethodLeaving("AddAlternativeNumber");
                #endregion

                return SuccessfullOperation(string.Format(Resources.Resources.AlternativeNumbers_Add_Message, internalNumber));
            }
            catch (Exception ex)
            {
                logger.Error("Failed AddAlternativeNumber.", ex);
                return ErrorResult(string.Format(Resources.Resources.AlternativeNumbers_AddError_Message, internalNumber));
            }
        }

        [AuthorizeRole("UserAdminRW")]
        [HttpPost]
        public virtual async Task<ActionResult> DeleteAlternativeNumber(int id, string internalNumber)
        {
            #region Logging
            logger.LogMethodEnter("DeleteAlternativeNumber");
            #endregion

            try
            {
                await principalsService.DeleteAlernativeNumberAsync(id, internalNumber);

                #region Logging
                logger.LogMethodLeaving("DeleteAlternativeNumber");
                #endregion

                return SuccessfullOperation(string.Format(Resources.Resources.AlternativeNumbers_Removal_Message, internalNumber));
            }
            catch (Exception ex)
            {
                logger.Error("Failed DeleteAlternativeNumber.", ex);
                return ErrorResult(string.Format(Resources.Resources.AlternativeNumbers_RemovalError_Message, internalNumber));
            }
        }

        /// <summary>
        /// Synchronous and makes no service calls. View only builds a ViewResult, and rendering
        /// happens later, so the try covers building the model and result, not view rendering
        /// errors.
        /// </summary>
        public ActionResult InternalNumberSelector(int id)
        {
            #region Logging
            logger.LogMethodEnter("InternalNumberSelector");
            #endregion

            try
            {
                var viewModel = new InternalNumberSelectorViewModel
                {
                    PrincipalId = id,
                    PrincipalNumbersController = GetCalledControllerName()
                };
                var result = View("InternalNumberSelector", viewModel);

                #region Logging
                logger.LogMethodLeaving("InternalNumberSelector");
                #endregion

                return result;
            }
            catch (Exception ex)
            {
                logger.Error("InternalNumberSelector", ex);
                return OpenPopupErrorResult();
            }
        }

        public async Task<ActionResult> GetAvailableNumbers([DataSourceRequest] DataSourceRequest request, int id)
        {
            return await GridReadAction<NumberInfoViewModel>(async () =>
            {
                var allNumbers = await numbersService.GetInternalNumbers(false);
                var numbers = await principalsService.GetNumbersAsync(id);
                var aliasNumbers = await principalsService.GetAlternativeNumbersAsync(id);

                // Union merges the principal's own internal numbers with its alternative ones and
                // drops duplicates. ToList evaluates the result once, so the filter below does not
                // enumerate both sources again for each candidate.
                var principalRelatedNumbers =  numbers.Select(n => n.InternalNumber)
                    .Union(aliasNumbers.Select(n => n.InternalNumber))
                    .ToList();

                // Keeps numbers matching none of the related ones; All over an empty list is true,
                // so a principal with no numbers sees every number. Example: all {100, 101, 102},
                // related {101} gives 100 and 102. The cost is the number of candidates times the
                // number of related numbers.
                var freeNumbers = allNumbers.Where(n => principalRelatedNumbers.All(pn => pn != n.InternalNumber));
                return mapper.Map<IEnumerable<NumberInfoViewModel>>(freeNumbers);
            }, request);
        }
    }
}
