/*
 * HTTP client for the PowerCloud API, together with the DTOs it sends and receives. The bearer
 * token from the config is attached once at construction, and each public method wraps send
 * failures in CommonServiceException. Authentication calls turn error bodies into a
 * PowerCloudResponse carrying a status and a message, while lookups throw ManagementApiException
 * on a non-success status. When no target tenant is given, Login and FirstFactorAuthentication
 * first call GetTenantInfo, so a 404 there surfaces as TenantNotFound before any credentials are
 * sent.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Collections.Generic;
using IpPbx.Rest.CommonServices.Exceptions;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    #region DTO

    /// <summary>
    /// Error codes read from PowerCloud error bodies into PowerCloudExceptionDocument.ErrorCode.
    /// Values 1 to 13 carry the same numbers as the first thirteen ManagementApiErrorCode members,
    /// and GetAuthenticationErrorStatusCode switches on three of them.
    /// </summary>
    public enum PowerCloudManagementApiErrorCode
    {
        GeneralError = 1,
        TenantNotFound = 2,
        ResellerNotFound = 3,
        InvalidCredentials = 4,
        UserNeedsToChangePassword = 5,
        UserLocked = 6,
        EntityNotFound = 7,
        InvalidEntity = 8,
        RmsTenantInstanceNotFound = 9,
        OperationTemporarilyNotPossbile = 10,
        EntityStillInUse = 11,
        EntityDuplicted = 12,
        UcSoftwareVersionNotFound = 13,
    }

    /// <summary>
    /// Success body of the login, second-factor, refresh and tenant-token calls, deserialized by
    /// property name.
    /// </summary>
    public class PowerCloudAuthenticationResult
    {
        public string AccessToken { get; set; }
        public int UserId { get; set; }
        public string RefreshToken { get; set; }
    }

    /// <summary>
    /// Success body of loginfirstfactor; unlike PowerCloudAuthenticationResult, it carries a
    /// SharedKey in place of a refresh token.
    /// </summary>
    public class PowerCloudFirstFactorAuthenticationResult
    {
        public string AccessToken { get; set; }
        public int UserId { get; set; }
        public string SharedKey { get; set; }
    }

    /// <summary>
    /// Sent by ChangePassword as the JSON body of the PUT to password.
    /// </summary>
    public class PowerCloudCredentialChange
    {
        public string Upn { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }

    /// <summary>
    /// Shape of a PowerCloud error body. The client reads only Message and, for the login calls,
    /// ErrorCode. Apart from its enum type it mirrors ExceptionDocument, and SetErrorDetail
    /// likewise creates the dictionary on first use and overwrites a repeated key.
    /// </summary>
    public class PowerCloudExceptionDocument
    {
        public PowerCloudManagementApiErrorCode ErrorCode { get; set; }

        public string Message { get; set; }

        public Dictionary<string, string> ErrorDetails { get; set; }

        public PowerCloudExceptionDocument() { }

        public PowerCloudExceptionDocument(string message) : this(message, PowerCloudManagementApiErrorCode.GeneralError)
        {
        }

        public PowerCloudExceptionDocument(string message, PowerCloudManagementApiErrorCode errorCode) : this(message, errorCode, null)
        {
        }

        public PowerCloudExceptionDocument(string message, PowerCloudManagementApiErrorCode errorCode,
            Dictionary<string, string> errorDetails)
        {
            Message = message;
            ErrorCode = errorCode;
            ErrorDetails = errorDetails;
        }

        public void SetErrorDetail(string key, string detail)
        {
            if (ErrorDetails == null)
            {
                ErrorDetails = new Dictionary<string, string>();
            }

            ErrorDetails[key] = detail;
        }
    }

    /// <summary>
    /// Session record posted to and read from kvsessionstore; PostKvSessionInfo posts its three
    /// properties as the JSON fields.
    /// </summary>
    public class PowerCloudKvSessionInfo
    {
        public string Session { get; set; }
        public int TargetTenantId { get; set; }
        public string AccessToken { get; set; }
    }

    /// <summary>
    /// Thrown instead of logging in when the tenant lookup reports the VelvodexOn edition, so the
    /// caller can send the user elsewhere using TenantInfo.
    /// </summary>
    public class PowerCloudRedirectException : Exception
    {
        public TenantInfoModel TenantInfo { get; }

        public PowerCloudRedirectException(string message, TenantInfoModel tenantInfo) : base(message)
        {
            TenantInfo = tenantInfo;
        }
    }

    /// <summary>
    /// Body of tenantinfo/{upn}. Login and FirstFactorAuthentication read only Edition and TenantId
    /// from it, and TenantId, not ResellerId, becomes targetTenantId.
    /// </summary>
    public class TenantInfoModel
    {
        public int TenantId { get; set; }
        public int UserId { get; set; }
        public string TenantDomain { get; set; }
        public string OnlineHelpUri { get; set; }
        public string OemId { get; set; }
        public string Edition { get; set; }
        public bool TwoFactorAuthEnabledRequired { get; set; }
        public int ResellerId { get; set; }
        public string PcPortalUrl { get; set; }
        public string UcPortalUrl { get; set; }
        public string TenantName { get; set; }
        public string ScaleUnitShortName { get; set; }
        public string ScaleUnitId { get; set; }
        public string ScaleUnitSubdomain { get; set; }

        public string UCTenantAddress { get; set; }
    }

    /// <summary>
    /// One entry of resellers/{id}/tenantswitchinfo, deserialized into a list by
    /// GetTenantSwitchInfoList.
    /// </summary>
    public class PowerCloudTenantSwitchInfoModel
    {
        /// <summary>
        /// UC Tenant ID.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// PowerCloud Tenant ID which has the administrator the tenant switch is performed on.
        /// </summary>
        public int ResellerId { get; set; }

        /// <summary>
        /// UC Tenant Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// User's permission for switching into this tenant.
        /// </summary>
        public bool Accessible { get; set; }

        /// <summary>
        /// UC version.
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// UC Scale Unit
        /// </summary>
        public string SCU { get; set; }

        /// <summary>
        /// UC tenant domain
        /// </summary>
        public string Domain { get; set; }
    }
    #endregion

    /// <summary>
    /// Internal client whose requests all share the inherited client, so default headers set here
    /// apply to every call made by this instance.
    /// </summary>
    class PowerCloudApiServiceClient : GenericHttpClient, IPowerCloudApiServiceClient
    {
        public PowerCloudApiServiceClient(CommonServiceConfig serviceConfig) : base(serviceConfig)
        {
            // A null or empty AccessToken sets no Authorization header here. The token is read
            // only once, so a later change to the config does not reach this instance.
            if (!String.IsNullOrEmpty(serviceConfig.AccessToken))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", serviceConfig.AccessToken);
            }
        }

        public async Task<TenantInfoModel> GetTenantInfo(string upn)
        {
            HttpResponseMessage response = null;

            try
            {
                // The upn is escaped before it is inserted into the path.
                response = await client.GetAsync($"tenantinfo/{Uri.EscapeDataString(upn)}");
            }
            catch (HttpRequestException e)
            {
                // Send failures are wrapped with the original as the inner exception. Network
                // errors and any other exception, such as a timeout cancellation, get different
                // messages.
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            // The body is read only on a success status, and deserialization errors here are not
            // wrapped; they reach the caller as thrown.
            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<TenantInfoModel>();
            }

            // A non-success reply keeps the PowerCloud status and maps 404 to TenantNotFound, so a
            // 404 reply gives ManagementApiException(NotFound, TenantNotFound) and a 500 gives
            // GeneralError. The server's error body is not read.
            throw new ManagementApiException(response.StatusCode, "PowerCloud response error.",
                response.StatusCode == HttpStatusCode.NotFound
                    ? ManagementApiErrorCode.TenantNotFound
                    : ManagementApiErrorCode.GeneralError);
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="targetTenantId">The <see cref="TenantInfoModel.TenantId"/> value, not the <see cref="TenantInfoModel.ResellerId"/> value.</param>
        public async Task<PowerCloudResponse<PowerCloudAuthenticationResult>> Login(string upn, string password, int? targetTenantId)
        {
            // Without a target tenant, the tenant is resolved from the upn. If that lookup fails,
            // it throws ManagementApiException outside the try blocks below, so the exception
            // reaches the caller unwrapped.
            if (targetTenantId == null)
            {
                TenantInfoModel tenantInfoModel = await GetTenantInfo(upn);
                // This check must run before the login post, otherwise a VelvodexOn user would be
                // authenticated here instead of being redirected.
                if (tenantInfoModel?.Edition == "VelvodexOn")
                {
                    throw new PowerCloudRedirectException("User is PowerCloud user, redirect to PowerCloud", tenantInfoModel);
                }
                // A null lookup result leaves targetTenantId null, and the login is then posted
                // with a null tenant.
                targetTenantId = tenantInfoModel?.TenantId;
            }

            HttpResponseMessage result = null;

            try
            {
                // The anonymous object serializes to a JSON body with upn, password and
                // targetTenantId fields, whose names come from the local variables.
                result = await client.PostAsJsonAsync("login", new
                {
                    upn,
                    password,
                    targetTenantId
                });
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            try
            {
                // Any success status yields a success response whose StatusCode is OK, so a 201
                // reply also reports IsSuccessful.
                if (result.IsSuccessStatusCode)
                {
                    return new PowerCloudResponse<PowerCloudAuthenticationResult>(
                        await result.Content.ReadAsAsync<PowerCloudAuthenticationResult>());
                }

                // On failure the body must parse as a PowerCloudExceptionDocument; a body that
                // does not parse ends in the catch below as a CommonServiceException.
                PowerCloudExceptionDocument payload = await result.Content.ReadAsAsync<PowerCloudExceptionDocument>();

                // The returned status comes from the error code in the body, not from the HTTP
                // status of the reply.
                return new PowerCloudResponse<PowerCloudAuthenticationResult>(
                    GetAuthenticationErrorStatusCode(payload), payload.Message);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud response error.", e);
            }
        }

        /// <summary>
        /// Maps a login error code to the status placed in the PowerCloudResponse; Login and
        /// FirstFactorAuthentication share it. A body with ErrorCode 6 (UserLocked) gives 433, 5
        /// gives 432, 4 gives 401 Unauthorized, and any other code such as 1 gives 500. The casts
        /// produce numeric values that have no named HttpStatusCode member.
        /// </summary>
        private HttpStatusCode GetAuthenticationErrorStatusCode(
            PowerCloudExceptionDocument payload)
        {
            switch (payload.ErrorCode)
            {
                case PowerCloudManagementApiErrorCode.UserNeedsToChangePassword:
                    return (HttpStatusCode)432;
                case PowerCloudManagementApiErrorCode.UserLocked:
                    return (HttpStatusCode)433;
                case PowerCloudManagementApiErrorCode.InvalidCredentials:
                    return HttpStatusCode.Unauthorized;
                default:
                    return HttpStatusCode.InternalServerError;
            }
        }

        /// <summary>
        /// Refreshes tokens with a POST of the refresh token alone. Unlike Login, a failure returns
        /// the raw HTTP status of the reply together with the server's message.
        /// </summary>
        public async Task<PowerCloudResponse<PowerCloudAuthenticationResult>> RefreshToken(string refreshToken)
        {
            HttpResponseMessage response;

            try
            {
                // The token is serialized as a bare JSON string: abc is sent as the body "abc"
                // with the quotes, not as an object with a named field.
                response = await client.PostAsync("refreshtoken",
                    new StringContent(JsonConvert.SerializeObject(refreshToken), Encoding.UTF8, "application/json"));
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            try
            {
                if (response.IsSuccessStatusCode)
                {
                    return new PowerCloudResponse<PowerCloudAuthenticationResult>(
                        await response.Content.ReadAsAsync<PowerCloudAuthenticationResult>());
                }

                var exceptionDocument = await response.Content.ReadAsAsync<PowerCloudExceptionDocument>();

                return new PowerCloudResponse<PowerCloudAuthenticationResult>(response.StatusCode, exceptionDocument.Message);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud response error.", e);
            }
        }

        /// <summary>
        /// First (user+password) factor authentication
        /// </summary>
        /// <param name="targetTenantId">The <see cref="TenantInfoModel.TenantId"/> value, not the <see cref="TenantInfoModel.ResellerId"/> value.</param>
        public async Task<PowerCloudResponse<PowerCloudFirstFactorAuthenticationResult>> FirstFactorAuthentication(string upn, string password, int? targetTenantId)
        {
            // The tenant is resolved as in Login. The lookup may throw ManagementApiException
            // unwrapped, and an Edition of VelvodexOn throws PowerCloudRedirectException before
            // any credentials are posted.
            if (targetTenantId == null)
            {
                TenantInfoModel tenantInfoModel = await GetTenantInfo(upn);
                if (tenantInfoModel?.Edition == "VelvodexOn")
                {
                    throw new PowerCloudRedirectException("User is PowerCloud user, redirect to PowerCloud", tenantInfoModel);
                }
                targetTenantId = tenantInfoModel?.TenantId;
            }

            HttpResponseMessage result = null;
            try
            {
                // Uses the same body shape as Login, posted to loginfirstfactor.
                result = await client.PostAsJsonAsync("loginfirstfactor", new
                {
                    upn,
                    password,
                    targetTenantId
                });
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            try
            {
                if (result.IsSuccessStatusCode)
                {
                    return new PowerCloudResponse<PowerCloudFirstFactorAuthenticationResult>(
                        await result.Content.ReadAsAsync<PowerCloudFirstFactorAuthenticationResult>());
                }

                // Error bodies go through GetAuthenticationErrorStatusCode as in Login, so a
                // locked user yields 433.
                PowerCloudExceptionDocument payload = await result.Content.ReadAsAsync<PowerCloudExceptionDocument>();

                return new PowerCloudResponse<PowerCloudFirstFactorAuthenticationResult>(
                    GetAuthenticationErrorStatusCode(payload), payload.Message);

            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud response error.", e);
            }
        }

        /// <summary>
        /// Second (PIN) factor authentication
        /// </summary>
        public async Task<PowerCloudResponse<PowerCloudAuthenticationResult>> SecondFactorAuthentication(string firstFactor, string secondFactor, int? targetTenantId)
        {
            // The body holds firstFactor and secondFactor. The reply is handled like RefreshToken,
            // with the raw HTTP status and the server's message on failure.
            HttpResponseMessage response;

            try
            {
                response = await client.PostAsJsonAsync("logintwofactors", new
                {
                    firstFactor,
                    secondFactor
                });
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            try
            {
                if (response.IsSuccessStatusCode)
                {
                    return new PowerCloudResponse<PowerCloudAuthenticationResult>(
                        await response.Content.ReadAsAsync<PowerCloudAuthenticationResult>());
                }
                else
                {
                    var exceptionDocument = await response.Content.ReadAsAsync<PowerCloudExceptionDocument>();

                    return new PowerCloudResponse<PowerCloudAuthenticationResult>(response.StatusCode, exceptionDocument.Message);
                }
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud response error.", e);
            }
        }

        /// <summary>
        /// PUTs the credential change to password. CallPowerCloudEndPoint supplies the exception
        /// wrapping, and a success body is read as a plain object.
        /// </summary>
        public async Task<PowerCloudResponse<Object>> ChangePassword(PowerCloudCredentialChange credentialChange)
        {
            return await CallPowerCloudEndPoint<Object>(async () => await client.PutAsJsonAsync("password", credentialChange));
        }

        /// <summary>
        /// Lists the tenant switch entries of a reseller; resellerId 42 requests
        /// resellers/42/tenantswitchinfo. A non-success status throws ManagementApiException, with
        /// TenantNotFound for a 404.
        /// </summary>
        public async Task<List<PowerCloudTenantSwitchInfoModel>> GetTenantSwitchInfoList(int resellerId)
        {
            HttpResponseMessage response;

            try
            {
                response = await client.GetAsync(string.Format("resellers/{0}/tenantswitchinfo", resellerId));
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<List<PowerCloudTenantSwitchInfoModel>>();
            }

            throw new ManagementApiException(response.StatusCode, "PowerCloud response error.",
                response.StatusCode == HttpStatusCode.NotFound
                    ? ManagementApiErrorCode.TenantNotFound
                    : ManagementApiErrorCode.GeneralError);
        }

        /// <summary>
        /// Reads a stored session, passing the session id and tenant id as query parameters.
        /// Failures throw as in GetTenantInfo, with a 404 mapped to TenantNotFound.
        /// </summary>
        public async Task<PowerCloudKvSessionInfo> GetKvSessionInfo(string sessionId, int tenantId)
        {
            HttpResponseMessage response;

            try
            {
                response = await client.GetAsync($"kvsessionstore?session={sessionId}&tenantId={tenantId}");
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<PowerCloudKvSessionInfo>();
            }

            throw new ManagementApiException(response.StatusCode, "PowerCloud response error.",
                response.StatusCode == HttpStatusCode.NotFound
                    ? ManagementApiErrorCode.TenantNotFound
                    : ManagementApiErrorCode.GeneralError);
        }

        /// <summary>
        /// Stores a session record and reports whether PowerCloud answered with a success status. A
        /// failure status gives false rather than an exception, while send and body-reading errors
        /// still throw CommonServiceException.
        /// </summary>
        public async Task<bool> PostKvSessionInfo(PowerCloudKvSessionInfo sessionInfo)
        {
            var response = await CallPowerCloudEndPoint<HttpResponseMessage>(async () => await client.PostAsJsonAsync("kvsessionstore", new
            {
                sessionInfo.Session,
                sessionInfo.TargetTenantId,
                sessionInfo.AccessToken
            }));

            // IsSuccessful is true only when CallPowerCloudEndPoint took its success branch, which
            // sets StatusCode to OK for any 2xx reply.
            return response.IsSuccessful;
        }

        /// <summary>
        /// Requests a token for the given tenant using the client's default headers; targetTenantId
        /// 7 requests tenanttoken/7. Success is wrapped in PowerCloudResponse, but a failure status
        /// throws ManagementApiException instead of returning a failed response.
        /// </summary>
        public async Task<PowerCloudResponse<PowerCloudAuthenticationResult>> GetTenantToken(int targetTenantId)
        {
            HttpResponseMessage response;

            try
            {
                response = await client.GetAsync($"tenanttoken/{targetTenantId}");
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            if (response.IsSuccessStatusCode)
            {
                return new PowerCloudResponse<PowerCloudAuthenticationResult>(
                    await response.Content.ReadAsAsync<PowerCloudAuthenticationResult>());
            }

            throw new ManagementApiException(response.StatusCode, "PowerCloud response error.",
                response.StatusCode == HttpStatusCode.NotFound
                    ? ManagementApiErrorCode.TenantNotFound
                    : ManagementApiErrorCode.GeneralError);
        }

        /// <summary>
        /// Shared send-and-read path. The delegate is invoked inside the try so its send errors are
        /// wrapped. The reply then becomes either a success PowerCloudResponse with the
        /// deserialized TResult, or a failure carrying the HTTP status and the message from the
        /// error body. Only ChangePassword and PostKvSessionInfo use it.
        /// </summary>
        private async Task<PowerCloudResponse<TResult>> CallPowerCloudEndPoint<TResult>(Func<Task<HttpResponseMessage>> endpointCall)
        {
            HttpResponseMessage response;

            try
            {
                response = await endpointCall();
            }
            catch (HttpRequestException e)
            {
                throw new CommonServiceException("PowerCloud connection error.", e);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud generic error.", e);
            }

            try
            {
                if (response.IsSuccessStatusCode)
                {
                    return new PowerCloudResponse<TResult>(await response.Content.ReadAsAsync<TResult>());
                }
                else
                {
                    // If an error reply's body cannot be read as a PowerCloudExceptionDocument,
                    // control ends in the catch below, and the caller gets a
                    // CommonServiceException instead of a failed response.
                    var exceptionDocument = await response.Content.ReadAsAsync<PowerCloudExceptionDocument>();

                    return new PowerCloudResponse<TResult>(response.StatusCode, exceptionDocument.Message);
                }
            }
            catch (Exception e)
            {
                throw new CommonServiceException("PowerCloud response error.", e);
            }
        }
    }
}
