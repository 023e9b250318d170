/*
 * Serves the routed-numbers page and the data for its grid. Index builds a page model that carries
 * the link to the routing record editor and renders it under the routed-numbers headline. The grid
 * then posts to GetRoutedNumbers, which loads every routed number from the service and returns
 * them as a single page through the base controller's grid helper.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.HtmlHelpers;
using IpPbx.UC.Portal.Infrastructure;
using IpPbx.UC.Portal.Models.RoutedNumbers;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using Microsoft.AspNetCore.Mvc;
using ILogger = IpPbx.UC.Logging.ILogger;
using LogManager = IpPbx.UC.Logging.LogManager;

namespace IpPbx.UC.Portal.Controllers;

/// <summary>
/// Every action requires the TrunkAdminRO role; Index repeats the same requirement on itself.
/// </summary>
[AuthorizeRole("TrunkAdminRO")]
public class RoutedNumbersController : BaseController
{
    private readonly IRoutedNumbersService routedNumbersService;

    public RoutedNumbersController(IRoutedNumbersService routedNumbersService, IMapper mapper, IWebCallMonitor webCallMonitor) : base(mapper, webCallMonitor)
    {
        this.routedNumbersService = routedNumbersService;
    }

    [HttpGet]
    [AuthorizeRole("TrunkAdminRO")]
    public Task<ActionResult> Index()
    {
        try
        {
            logger.LogMethodEnter(nameof(Index));

            // The page model carries the GET action info for
            // RoutingReplacementController.EditRoutingRecord, so the view can link rows to that
            // editor.
            var viewModel = new RoutedNumbersPageViewModel
            {
                EditRoutingRecordAction = HttpGetActionInfo(nameof(RoutingReplacementController.EditRoutingRecord), NameOf.Controller<RoutingReplacementController>()),
            };

            var result = CreateView(viewModel, Resources.Resources.RoutedNumbers_Headline);

            logger.LogMethodLeaving(nameof(Index));
            // Index does no awaited work, so the built view is wrapped in an already completed
            // task.
            return Task.FromResult(result);
        }
        catch (Exception e)
        {
            // Failures are logged under the method name and rethrown unchanged.
            logger.Error(nameof(Index), e);
            throw;
        }
    }
    
    [HttpPost]
    public async Task<ActionResult> GetRoutedNumbers([DataSourceRequest] DataSourceRequest request)
    {
        return await GridReadAction<RoutedNumberViewModel>(async () =>
        {
            var routedNumbers = await routedNumbersService.GetRoutedNumbers();

            // The whole list goes back as one page: 25 routed numbers give TotalCount 25,
            // TotalPageCount 1 and 25 results; the request is only passed on to GridReadAction.
            var viewModel = new Models.Shared.DomainListViewModel<RoutedNumberViewModel>
            {
                TotalCount = routedNumbers.Count(),
                TotalPageCount = 1,
                Results = routedNumbers.Select(RoutedNumberViewModel.FromModel).ToList()
            };

            return viewModel;
        }, request);
    }

    private static readonly ILogger logger = LogManager.GetLogger(typeof(RoutedNumbersController));
}
