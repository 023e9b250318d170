/*
 * Lets a user whose management session carries the IsVelvodexOnUser flag list tenants and switch
 * the portal session to another tenant. GetTenantList and SwitchTenant both read the decrypted SCC
 * context from the PowerCloud_SCC cookie. Holders of SecurityAdminLevel5 or SecurityAdminLevel6
 * may work across resellers. SwitchTenant fetches the target tenant's access token and stores it
 * in the key-value session store under the current session id. It then clears per-user cache
 * entries and selection cookies and returns a redirect URL on the tenant's scale-unit subdomain
 * for a new login.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Utils;
using IpPbx.UC.Portal.HtmlHelpers;
using IpPbx.UC.Portal.Infrastructure;
using IpPbx.UC.Portal.Resources;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using ILogger = IpPbx.UC.Logging.ILogger;
using LogManager = IpPbx.UC.Logging.LogManager;

namespace IpPbx.UC.Portal.Controllers;

public class TenantSwitchController : BaseController
{
    private readonly ITenantSwitchInfoService tenantSwitchInfoService;
    private readonly IKvSessionStoreService kvSessionStore;
    private readonly ITenantTokenService tenantTokenService;
    private readonly IManagementService managementService;
    private readonly SessionManager sessionManager;

    public TenantSwitchController(IMapper mapper, IWebCallMonitor webCallMonitor, ITenantSwitchInfoService tenantSwitchInfoService, IKvSessionStoreService kvSessionStore, ITenantTokenService tenantTokenService, IManagementService managementService, SessionManager sessionManager) : base(mapper, webCallMonitor)
    {
        this.tenantSwitchInfoService = tenantSwitchInfoService;
        this.kvSessionStore = kvSessionStore;
        this.tenantTokenService = tenantTokenService;
        this.managementService = managementService;
        this.sessionManager = sessionManager;
    }

    /// <summary>
    /// Returns an empty JSON list rather than an error when the user lacks the flag or has no SCC
    /// context, so the client simply shows no tenants.
    /// </summary>
    public async Task<ActionResult> GetTenantList()
    {
        // Only velvodex ON users can see the tenant list
        if (!ManagementSession.IsVelvodexOnUser)
            return Json(new List<SwitchTenantInfoModel>());

        // A null context gets the same empty list as a user without the flag.
        var velvodexOnSccContext = DecryptSccContext(GetCookieValue(HttpContext, "PowerCloud_SCC"));
        if (velvodexOnSccContext == null)
            return Json(new List<SwitchTenantInfoModel>());

        // The resellerId is must be set to 0 to get the full  list of tenants (to get all CSPs) for internal VelvodexOn users
        var resellerId = velvodexOnSccContext.ResellerId;
        if (ManagementSession.RoleSet.HasAnyRoles("SecurityAdminLevel5", "SecurityAdminLevel6"))
            resellerId = 0;

        var switchTenants = await tenantSwitchInfoService.GetTenantSwitchInfo(resellerId);

        // Return ordered list by tenant name
        return Json(switchTenants.OrderBy(x => x.Name).ToList());
    }

    /// <summary>
    /// The resellerId sent by the client must equal the one in the cookie context unless the user
    /// holds level 5 or 6; oldVersion selects which login flow the response prepares.
    /// </summary>
    [HttpPost]
    public async Task<ActionResult> SwitchTenant(int tenantId, int resellerId, string tenantName, string domain, bool oldVersion)
    {
        var velvodexOnSccContext = DecryptSccContext(GetCookieValue(HttpContext, "PowerCloud_SCC"));
        // Only velvodex ON users can switch, and only within their own reseller unless level 5/6
        if (!ManagementSession.IsVelvodexOnUser || velvodexOnSccContext == null
            || (resellerId != velvodexOnSccContext.ResellerId && !ManagementSession.RoleSet.HasAnyRoles("SecurityAdminLevel5", "SecurityAdminLevel6")))
        {
            // A refusal has the same shape as the failure response at the end: switched false and
            // the localized error naming the tenant.
            return Json(new
            {
                switched = false,
                tenantSwitchMessage = string.Format(Resources.Resources.TenantSwitch_Error, tenantName)
            });
        }
        try
        {
            // Get the access token of the tenant
            var tenantToken = await tenantTokenService.GetTenantToken(tenantId);
            // The tenant is looked up by a wildcard address on the given domain; the result
            // supplies the scale-unit subdomain and tenant version used below.
            var tenantInfo = await managementService.GetTenantInfoPowerCloud($"*@{domain}");

            // All later steps run only if the store accepts the session; when PostSession returns
            // false, control falls through to the error response.
            if (await kvSessionStore.PostSession(velvodexOnSccContext.SessionId, tenantId, tenantToken.AccessToken))
            {
                //Prepare redirect url to login again
                var bytesToEncode = Encoding.UTF8.GetBytes($"{velvodexOnSccContext.SessionId}|{tenantId}|{resellerId}");
                var cookieVal = Convert.ToBase64String(bytesToEncode);

                var managementSession = await sessionManager.GetSessionAsync(User.Identity as System.Security.Claims.ClaimsIdentity);
                string encryptUserName = new CipherUtility().EncryptString(managementSession.Username);
                // Each cache key combines the user id with the encrypted user name, so removing
                // these three entries stops admin roles, tenant info and profile image cached for
                // the previous tenant from being served.
                var key = "AdminRolesForUser_" + managementSession.UserId + "_" + encryptUserName;
                MemCacheHandler.Remove(key); 
                key = "TenantInfoForUser_" + managementSession.UserId + "_" + encryptUserName;
                MemCacheHandler.Remove(key);
                key = "UserProfileImageForUser_" + managementSession.UserId + "_" + encryptUserName;
                MemCacheHandler.Remove(key);

                // The trunk group and user selected under the previous tenant are dropped so they
                // do not carry over.
                RemoveCookie(HttpContext, "SCC_SelectedTrunkGroupId");
                RemoveCookie(HttpContext, "SCC_SelectedTrunkGroup");
                RemoveCookie(HttpContext, "SCC_SelectedUserId");
                RemoveCookie(HttpContext, "SCC_SelectedUser");

                var requestUri = new Uri(Request.GetEncodedUrl());
                // The old flow targets LogOff, the new one LoginWithSession, both as absolute URLs
                // using the current request's scheme.
                var action = Url.Action(oldVersion ? nameof(AccountController.LogOff) : nameof(AccountController.LoginWithSession), GetControllerName<AccountController>(), null, requestUri.Scheme);

                if (!oldVersion)
                {
                    action += $"?clientTimeZoneId={HttpUtility.UrlEncode(HttpContext.Session.GetTimeZoneId())}";
                }

                // SubDomainHelper.Replace builds the redirect from the request URI, the action
                // path and the tenant's scale-unit subdomain.
                var redirectUrl = new Uri(SubDomainHelper.Replace(requestUri, action, tenantInfo.ScaleUnitSubDomain)).ToString();
                if (!oldVersion)
                {
                    // In the new flow the server sets the SCC and tenant-version cookies itself
                    // before answering.
                    AddCookie(HttpContext, "PowerCloud_SCC", cookieVal);
                    AddCookie(ControllerContext.HttpContext, "PowerCloud_TenantVersion", tenantInfo.TenantVersion);
                    return Json(new
                    {
                        switched = true,
                        tenantSwitchMessage = string.Format(Resources.Resources.TenantSwitch_Success, tenantName),
                        ssoUrl = redirectUrl,
                        token = tenantToken.AccessToken
                    });
                }
                // In the old flow no cookies are set here; the cookie value and tenant version
                // travel in the response instead.
                return Json(new
                {
                    switched = true,
                    tenantName,
                    token = tenantToken.AccessToken,
                    ssoUrl = redirectUrl,
                    cookieVal,
                    tenantVersion = tenantInfo.TenantVersion
                });
            }
        }
        catch (Exception e)
        {
            // Message and stack trace are logged separately, and the exception is not rethrown.
            logger.Error(e.Message);
            logger.Error(e.StackTrace);
        }

        // Reached after an exception or when the session store returned false.
        return Json(new
        {
            switched = false,
            tenantSwitchMessage = string.Format(Resources.Resources.TenantSwitch_Error, tenantName)
        });
    }

    private static readonly ILogger logger = LogManager.GetLogger(typeof(TenantSwitchController));
}
