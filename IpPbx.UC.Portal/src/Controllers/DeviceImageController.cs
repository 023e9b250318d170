/*
 * Serves a stored device image over HTTP GET. The imageFileId from the query is passed to the
 * files service, and the returned stream is sent back as a PNG file under the stored filename.
 * Successful responses may be cached anywhere for a long time, with a separate cache entry for
 * each imageFileId. On any exception the error is logged and an empty response is returned.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Infrastructure;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace IpPbx.UC.Portal.Controllers;

/// <summary>
/// Returns the image content for the given image id.
/// </summary>
[AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserSelf)]
public class DeviceImageController : BaseController
{
    private static readonly ILogger Logger = LogManager.GetLogger(typeof(DeviceImageController));

    private readonly IFilesService filesService;

    public DeviceImageController(IMapper mapper, IFilesService filesService, IWebCallMonitor webCallMonitor, IConfiguration cfg)
        : base(mapper, webCallMonitor)
    {
        this.filesService = filesService;
    }

    [HttpGet]
    [ResponseCache(Duration = 10000000, VaryByQueryKeys = new[] {"imageFileId"}, Location = ResponseCacheLocation.Any)]
    public async Task<ActionResult> GetDeviceImage(string imageFileId)
    {
        Logger.LogMethodEnter();
        try
        {
            FileResponse fileResponse = await this.filesService.LoadFileContent(imageFileId);

            ActionResult result = this.File(fileResponse.Stream, "image/png", fileResponse.Filename);

            this.Response.ContentType = "image/png";
            Logger.LogMethodLeaving();
            return result;
        }
        catch (Exception ex)
        {
            Logger.Error("Could not load file with Id: " + imageFileId, ex);
            // This replaces the Cache-Control header set by the ResponseCache attribute, so a
            // failed load is not cached and later requests try again.
            this.Response.Headers["Cache-Control"] = "no-store";
            return new EmptyResult();
        }
    }
}
