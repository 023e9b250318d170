/*
 * Wraps a token-authenticated HTTPS REST service for employee, user, chat id, group, permission
 * and widget data, logging in lazily when first needed. Each method that sends a request first
 * runs AccessTicketReady. Whenever no bearer token is held, that call pulls tokens, server and
 * user from the shared client line manager, then builds the HTTP handler, the base URI and the
 * client in that order, and sets the bearer header; otherwise it only re-reads tokens once the
 * bearer has expired. Two dictionaries cache chat user ids in both directions and are filled from
 * the full employee list, at construction and on reloads. Blocking .Result calls turn transport
 * failures into AggregateException, which triggers CloseAll so the next call rebuilds the whole
 * connection.
 */
namespace CalbeVel.TokenRetrieval
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.IdentityModel.Tokens.Jwt;
  using System.Linq;
  using System.Net;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Reflection;
  using System.Security.Cryptography.X509Certificates;
  using System.Text;

  using Microsoft.Extensions.Configuration;

  using Newtonsoft.Json;

  using NLog;

  using ComSocketToken;

  using IpPbx.CLMgrLib;
  using IpPbx.Web.Model;

  public class CdsRestApiAccess : IDisposable, ICdsRestApiAccess
  {
    /// <summary>
    /// Taken from the client line manager together with the tokens and reset to 0 by CloseAll, so
    /// it only has meaning after AccessTicketReady has succeeded.
    /// </summary>
    public int LocalUserId { get; private set; }
    /// <summary>
    /// Site of the local user. Nothing in this class assigns it, so it stays 1 unless a caller sets
    /// it. GetChatUserId and GetChatUserPhoneNumbers compare against it.
    /// </summary>
    public int LocalSiteId { get; set; } = 1;
    /// <summary>
    /// Filled from the client line manager on login and used as the host of the base URI, so it
    /// must be set before BaseUriReady runs.
    /// </summary>
    public string PbxServer { get; set; } = string.Empty;
    public string PbxUser { get; set; } = string.Empty;

    /// <summary>
    /// Forward cache from site id to user id to chat user id. Null or blank chat ids are stored
    /// too, so a lookup hit can return them without sending a request.
    /// </summary>
    private readonly Dictionary<int, Dictionary<int, string>> chatUserIds = new Dictionary<int, Dictionary<int, string>>();
    /// <summary>
    /// Reverse cache from chat user id to (site id, user id); only non-blank chat ids get an entry.
    /// </summary>
    private readonly Dictionary<string, Tuple<int, int>> velvodexUserIds = new Dictionary<string, Tuple<int, int>>();

    #region Constructors

    /// <summary>
    /// The constructor already contacts the server: FetchAllChatUserIds logs in and fills both
    /// caches. If login fails, those calls just return nothing and construction still completes.
    /// </summary>
    public CdsRestApiAccess(IConfiguration aConfiguration, IClientLineManagerProvider aClmAccess)
    {
      configuration = new CdsRestApiConfiguration(aConfiguration ?? throw new ArgumentNullException(nameof(aConfiguration)));
      clmAccess = aClmAccess ?? throw new ArgumentNullException(nameof(aClmAccess));

      FetchAllChatUserIds();
    }

    #endregion

    #region ICdsRestApiAccess implementation

    /// <summary>
    /// Hands out the second token read from the line manager, not the bearer this class uses for
    /// its own requests. Returns null when login data cannot be obtained.
    /// </summary>
    public AuthenticationResult RetrieveToken()
    {
      if (!AccessTicketReady())
      {
        return null;
      }

      return new AuthenticationResult
      {
        AccessToken = _velvodexWareAccessToken,
        UserId = LocalUserId
      };
    }

    /// <summary>
    /// Asks for a single page sized Int32.MaxValue to get every employee at once. Returns an empty
    /// array when not logged in or on failure.
    /// </summary>
    public CdsRestApiEmployee[] GetEmployees()
    {
      CdsRestApiEmployee[] result = new CdsRestApiEmployee[0];

      if (!AccessTicketReady())
      {
        return result;
      }

      try
      {
        Log.Trace("Requesting Employees");

        string requestUri = $"employees/?paginationIndex=0&paginationCount={Int32.MaxValue}";
        var response = httpClient.GetAsync(requestUri).Result; response.EnsureSuccessStatusCode();

        result = JsonConvert.DeserializeObject<CdsRestApiEmployee[]>(response.Content.ReadAsStringAsync().Result);

        Log.Debug($"CDS GetEmployees: {result?.Length} employees fetched");
      }
      catch (AggregateException ex)
      {
        // Blocking on .Result wraps transport failures such as connection errors in
        // AggregateException, and CloseAll then drops client and tokens so the next call logs in
        // and reconnects. EnsureSuccessStatusCode throws HttpRequestException directly, which
        // lands in the general catch and keeps the connection.
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return result;
    }

    /// <summary>
    /// The local user is read through its chat configuration endpoint, which yields an empty string
    /// when no id is set. Other users come from their employee record, with null on failure or when
    /// there is no record.
    /// </summary>
    public string GetChatUserId(int velvodexSiteId, int velvodexUserId)
    {
      if (velvodexSiteId == this.LocalSiteId && velvodexUserId == this.LocalUserId)
      {
        return GetChatUserIdForCurrentUser();
      }

      if (!AccessTicketReady())
      {
        return null;
      }

      try
      {
        Log.Trace($"Requesting ChatUserID for Velvodex's (SiteId:{velvodexSiteId} UserId:{velvodexUserId})");

        string requestUri = $"employees/{velvodexSiteId}/{velvodexUserId}";
        var response = httpClient.GetAsync(requestUri).Result; response.EnsureSuccessStatusCode();

        var result = JsonConvert.DeserializeObject<CdsRestApiEmployee>(response.Content.ReadAsStringAsync().Result);

        Log.Debug($"CDS GetChatUserId: SiteId:{result?.SiteId}, UserId:{result?.EmployeeId}, Name:{result?.Name}, ChatUserId:{result?.ChatUserId}");

        return result?.ChatUserId;
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return null;
    }

    /// <summary>
    /// Has three outcomes: null when not logged in, on failure or with a null body; an empty string
    /// when the configuration holds no usable chat id; otherwise the id itself.
    /// </summary>
    public string GetChatUserIdForCurrentUser()
    {
      if (!AccessTicketReady())
      {
        return null;
      }

      try
      {
        Log.Trace($"Requesting ChatConfiguration for the current Velvodex user (SiteId:{this.LocalSiteId} UserId:{this.LocalUserId})");

        string requestUri = $"user/{this.LocalUserId}/chatconfiguration";

        var response = httpClient.GetAsync(requestUri).Result;
        response.EnsureSuccessStatusCode();

        var result = JsonConvert.DeserializeObject<CdsRestApiUserChatConfiguration>(response.Content.ReadAsStringAsync().Result);

        Log.Debug($"CDS GetUserChatConfiguration for (SiteId:{this.LocalSiteId}, UserId:{this.LocalUserId}): ChatUserId:{result?.ChatUserId}");

        if (result == null)
        {
          return null;
        }

        return string.IsNullOrWhiteSpace(result.ChatUserId) ? string.Empty : result.ChatUserId;
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return null;
    }

    /// <summary>
    /// Sends the new id as a JSON object with a ChatUserId property. Errors are only logged,
    /// nothing is returned, and the caches are not touched here.
    /// </summary>
    public void PutChatUserId(int velvodexUserId, string chatUserId)
    {
      if (!AccessTicketReady())
      {
        return;
      }

      const string ParameterName = "chatUserId";

      try
      {
        Log.Trace($"Setting {ParameterName} to <{chatUserId}> for {nameof(velvodexUserId)}:{velvodexUserId}");

        string requestUri = $"user/{velvodexUserId}/chatconfiguration";

        var configuration = new { ChatUserId = chatUserId };
        StringContent content = new StringContent(JsonConvert.SerializeObject(configuration), Encoding.UTF8, "application/json");

        var response = httpClient.PutAsync(requestUri, content).Result;
        response.EnsureSuccessStatusCode();

        Log.Debug($"CDS SetChatUserId: successfully set <{chatUserId}> for {nameof(velvodexUserId)}:{velvodexUserId}");
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }
    }

    /// <summary>
    /// A cache hit returns the stored value, even null or blank. On a miss without forceReload,
    /// only that user is fetched and cached. With forceReload the full list was just reloaded, so a
    /// miss returns null without another request.
    /// </summary>
    public string GetCachedChatUserIdFor(int velvodexSiteId, int velvodexUserId, bool forceReload = false)
    {
      if (forceReload)
      {
        FetchAllChatUserIds();
      }

      if ((this.chatUserIds.TryGetValue(velvodexSiteId, out var siteChatUserIds)
        && siteChatUserIds.TryGetValue(velvodexUserId, out var chatUserId)))
      {
        return chatUserId;
      }

      return forceReload ? null : FetchChatUserIdFor(velvodexSiteId, velvodexUserId);
    }

    public void PutAndCacheChatUserIdFor(int velvodexSiteId, int velvodexUserId, string chatUserId)
    {
      // Example: cached "a", new "b" leads to the PUT, then a re-read from the server, so the
      // cache holds what the server now reports rather than the value sent. Equal values skip both
      // requests. A cache miss first triggers a fetch inside GetCachedChatUserIdFor.
      if (GetCachedChatUserIdFor(velvodexSiteId, velvodexUserId) != chatUserId)
      {
        PutChatUserId(velvodexUserId, chatUserId);
        FetchChatUserIdFor(velvodexSiteId, velvodexUserId);
      }
    }

    /// <summary>
    /// Returns the local user's groups, or an empty array when not logged in, on failure or with a
    /// null body.
    /// </summary>
    public CdsRestApiGroup[] GetGroups()
    {
      CdsRestApiGroup[] result = new CdsRestApiGroup[0];

      if (!AccessTicketReady())
      {
        return result;
      }

      try
      {
        Log.Trace($"GetGroups: Requesting groups for Velvodex's UserId:{this.LocalUserId})");

        string requestUri = $"user/{this.LocalUserId}/groups";
        var response = httpClient.GetAsync(requestUri).Result;

        response.EnsureSuccessStatusCode();

        return JsonConvert.DeserializeObject<CdsRestApiGroup[]>(response.Content.ReadAsStringAsync().Result) ?? result;
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        this.CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return result;
    }

    /// <summary>
    /// Every miss reloads the entire employee list, so each lookup of an unknown chat id costs one
    /// full fetch. Returns (site id, user id) or null.
    /// </summary>
    public Tuple<int, int> GetCachedVelvodexUserIdFor(string chatUserId, bool forceReload = false)
    {
      if (forceReload || !this.velvodexUserIds.ContainsKey(chatUserId))
      {
        FetchAllChatUserIds();
      }

      return this.velvodexUserIds.TryGetValue(chatUserId, out var value) ? value : null;
    }

    public CdsRestApiEmployeeNumber[] GetChatUserPhoneNumbers(string chatUserId)
    {
      CdsRestApiEmployeeNumber[] result = new CdsRestApiEmployeeNumber[0];

      if (!AccessTicketReady())
      {
        return result;
      }

      // Resolves the chat id to site and user through the reverse cache, reloading it once on a
      // miss. An id that is still unknown gives an empty array.
      if (!velvodexUserIds.ContainsKey(chatUserId))
      {
        FetchAllChatUserIds();
      }

      if(!velvodexUserIds.TryGetValue(chatUserId, out var velvodexIds))
      {
        return result;
      }

      try
      {
        Log.Trace($"GetChatUserPhoneNumbers: Requesting Employee for Velvodex's (SiteId:{velvodexIds.Item1} UserId:{velvodexIds.Item2})");

        string requestUri = $"employees/{velvodexIds.Item1}/{velvodexIds.Item2}";
        var response = httpClient.GetAsync(requestUri).Result; response.EnsureSuccessStatusCode();

        var employee = response.Content.ReadAsStringAsync().Result;

        CdsRestApiEmployee jsonResult = JsonConvert.DeserializeObject<CdsRestApiEmployee>(employee);

        Log.Trace($"GetChatUserPhoneNumbers: CDS Employee: SiteId:{jsonResult?.SiteId}, UserId:{jsonResult?.EmployeeId}, Name:{jsonResult?.Name}, ChatUserId:{jsonResult?.ChatUserId}");

        if (jsonResult == null)
        {
          return result;
        }

        // Example: for an employee on site 2 with LocalSiteId 1, a public and an internal number
        // reduce to the public one. Any other number type is dropped in every case.
        CdsRestApiEmployeeNumber[] localUserNumbers = jsonResult.AllEmployeeNumbers.ToArray();
        Log.Trace("GetChatUserPhoneNumbers: All numbers: " + string.Join(", ", localUserNumbers.Select<CdsRestApiEmployeeNumber, string>(phone => $"{phone.Number}:{phone.NumberType}")));

        // Keeps public numbers always, and internal numbers only when the employee is on the
        // local site, since internal numbers do not reach across sites.
        return localUserNumbers.Where(num => num.NumberType == CdsRestApiEmployeeNumberType.PublicNumber || (num.NumberType == CdsRestApiEmployeeNumberType.InternalNumber && jsonResult.SiteId == this.LocalSiteId)).ToArray();
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return result;
    }

    /// <summary>
    /// Returns null both when not logged in and on failure, unlike the array methods, which return
    /// empty arrays.
    /// </summary>
    public CdsRestApiPermission[] GetLocalUserPermissions()
    {
      if (!AccessTicketReady())
      {
        return null;
      }

      try
      {
        Log.Trace($"GetUser: Requesting User for Velvodex's (UserId:{this.LocalUserId})");

        string requestUri = $"user/{this.LocalUserId}";
        var response = httpClient.GetAsync(requestUri).Result; response.EnsureSuccessStatusCode();

        var user = response.Content.ReadAsStringAsync().Result;

        User jsonResult = JsonConvert.DeserializeObject<User>(user);

        Log.Trace($"GetUser: CDS User: UserId:{jsonResult?.UserId}, Name:{jsonResult?.Name}");

        return jsonResult?.EnabledPermissions.Select<Permission, CdsRestApiPermission>(permission => (CdsRestApiPermission)permission).ToArray();
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return null;
    }

    /// <summary>
    /// Null means not logged in or failed. An empty string means the response body deserialized to
    /// null.
    /// </summary>
    public string GetUserEmailAddress()
    {
      if (!AccessTicketReady())
      {
        return null;
      }
      
      try
      {
        Log.Trace($"GetUser: Requesting EmailAddress for Velvodex's (UserId:{this.LocalUserId})");

        string requestUri = $"user/{this.LocalUserId}";
        var response = httpClient.GetAsync(requestUri).Result; response.EnsureSuccessStatusCode();

        var user = response.Content.ReadAsStringAsync().Result;

        User jsonResult = JsonConvert.DeserializeObject<User>(user);

        return jsonResult == null ? string.Empty : jsonResult.EmailAddress;
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return null;
    }

    /// <summary>
    /// Posts the raw string as UTF-8 bytes in a StreamContent with no content type set. Blocking on
    /// .Result lets the request finish before the stream is disposed.
    /// </summary>
    public void SetWidgetConfiguration(string widgetConfig)
    {
      if (!AccessTicketReady())
      {
        return;
      }

      try
      {
        Log.Trace($"SetWidgetConfiguration for Velvodex's (UserId:{this.LocalUserId})");

        string requestUri = $"user/{this.LocalUserId}/widgetconfig";

        using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(widgetConfig)))
        {
          // Construct the HttpContent
          var content = new StreamContent(memoryStream);

          // Do the post. 
          var response = httpClient.PostAsync(requestUri, content).Result;

          // Ensure the request was a success. 
          response.EnsureSuccessStatusCode();
        }

        Log.Debug("CDS SetWidgetConfiguration: successfully set");
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }
    }

    /// <summary>
    /// Returns null when not logged in and an empty string on failure. Otherwise it returns the
    /// body decoded as UTF-8 without byte order mark detection.
    /// </summary>
    public string GetWidgetConfiguration()
    {
      if (!AccessTicketReady())
      {
        return null;
      }

      try
      {
        Log.Trace($"Requesting Widget Configuration for Velvodex's (UserId:{this.LocalUserId})");

        string requestUri = $"user/{this.LocalUserId}/widgetconfig";
        var response = httpClient.GetAsync(requestUri).Result; response.EnsureSuccessStatusCode();

        using (var responseStream = response.Content.ReadAsStreamAsync().Result)
        {
          using (var streamReader = new StreamReader(responseStream, System.Text.Encoding.UTF8, false, 2048))
          {
            return streamReader.ReadToEnd();
          }
        }
      }
      catch (AggregateException ex)
      {
        Log.Error(ex);

        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return string.Empty;
    }

    /// <summary>
    /// Reads the same user resource as GetLocalUserPermissions and also maps the enabled features
    /// of the feature profile, converting each entry by cast.
    /// </summary>
    public PermissionsAndFeatures GetPermissionsAndFeaturesForUser()
    {
      if (!AccessTicketReady())
      {
        return null;
      }

      try
      {
        Log.Trace($"GetUser: Requesting User for Velvodex's (UserId:{this.LocalUserId})");
        string requestUri = $"user/{this.LocalUserId}";
        var response = httpClient.GetAsync(requestUri).Result;
        response.EnsureSuccessStatusCode();
        var user = response.Content.ReadAsStringAsync().Result;
        User jsonResult = JsonConvert.DeserializeObject<User>(user);

        Log.Trace($"GetUser: CDS User: UserId:{jsonResult?.UserId}, Name:{jsonResult?.Name}");

        if (jsonResult == null)
        {
          return null;
        }

        var permissions = jsonResult.EnabledPermissions.Select<Permission, CdsRestApiPermission>(permission => (CdsRestApiPermission)permission).ToArray();
        var features = jsonResult.FeatureProfile.EnabledFeatures.Select<Feature, CdsRestApiFeature>(feature => (CdsRestApiFeature)feature).ToArray();

        return new PermissionsAndFeatures
        {
          Permissions = permissions,
          Features = features
        };

      }
      catch (AggregateException ex)
      {
        Log.Error(ex);
        CloseAll();
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return null;
    }
    #endregion

    #region Private methods

    /// <summary>
    /// Queries one user and writes the answer, even null, into the caches. A failed lookup is
    /// therefore cached as null, and later cache hits return it without retrying.
    /// </summary>
    private string FetchChatUserIdFor(int velvodexSiteId, int velvodexUserId)
    {
      var chatUserId = GetChatUserId(velvodexSiteId, velvodexUserId);

      InternalAssignChatUserIdFor(velvodexSiteId, velvodexUserId, chatUserId);

      return chatUserId;
    }

    /// <summary>
    /// Both caches are cleared first, so a failed employee fetch leaves them holding only the
    /// current user's entry.
    /// </summary>
    private void FetchAllChatUserIds()
    {
      this.chatUserIds.Clear();
      this.velvodexUserIds.Clear();

      CdsRestApiEmployee[] allUsers = GetEmployees();

      foreach (var user in allUsers)
      {
        InternalAssignChatUserIdFor(user.SiteId, user.EmployeeId, user.ChatUserId);
      }

      // Also add the current user.
      // In some scenarios, it could happen, that the GetAllEmployee Call is responding with outdated data
      // Force QueryChatUserID for the current user
      FetchChatUserIdFor(this.LocalSiteId, this.LocalUserId);
    }

    /// <summary>
    /// Example: (1, 42, "abc") sets chatUserIds[1][42] to "abc" and velvodexUserIds["abc"] to (1,
    /// 42). With a blank chat id only the first of these is written.
    /// </summary>
    private void InternalAssignChatUserIdFor(int velvodexSiteId, int velvodexUserId, string chatUserId)
    {
      Log.Trace($"CdsRestApiAccess.{nameof(this.InternalAssignChatUserIdFor)}(Velvodex(site:{velvodexSiteId},user:{velvodexUserId}) <-> Chat({chatUserId}))");

      if (!this.chatUserIds.TryGetValue(velvodexSiteId, out var siteChatUserIds))
      {
        siteChatUserIds = new Dictionary<int, string>();
        chatUserIds[velvodexSiteId] = siteChatUserIds;
      }

      siteChatUserIds[velvodexUserId] = chatUserId;

      if (!string.IsNullOrWhiteSpace(chatUserId))
      {
        velvodexUserIds[chatUserId] = new Tuple<int, int>(velvodexSiteId, velvodexUserId);
      }
    }

    /// <summary>
    /// Runs on the line manager's shared instance. Server and user are copied only when reading the
    /// tokens succeeded, and the result reports that success. Exceptions are logged and give false.
    /// </summary>
    private bool LoginControlSettingsReady()
    {
      bool loginUpdated = false;

      try
      {
        loginUpdated = false;
        this.clmAccess?.DoWithSharedClm(clm =>
        {
          loginUpdated = UpdateLoginData(clm);

          if (!loginUpdated)
          {
            return;
          }

          PbxServer = clm.DispGetCurrentServer;
          PbxUser = clm.DispGetCurrentUser;

          Log.Trace($"Applying CDS Settings: Server: {PbxServer}, User: {PbxUser}");
        });

        return loginUpdated;
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return false;
    }

    /// <summary>
    /// ReadJwtToken only parses the access token, here to read its expiry. The fields are written
    /// only after parsing succeeds, so a malformed token leaves the previous login state unchanged.
    /// </summary>
    private bool UpdateLoginData(IClientLineMgrDisp clm)
    {
      try
      {
        clm.GetAccessTokens(out var userId, out var accessToken, out var velvodexWareAccessToken);
        var handler = new JwtSecurityTokenHandler();
        var token = handler.ReadJwtToken(accessToken);

        this.LocalUserId = userId;
        this._currentAccessToken = accessToken;
        this._currentAccessTokenValidTo = token.ValidTo;
        this._velvodexWareAccessToken = velvodexWareAccessToken;

        return true;
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return false;
    }

    /// <summary>
    /// Built once from PbxServer and kept until CloseAll clears it. A failed build returns false
    /// and is retried on the next call.
    /// </summary>
    private bool BaseUriReady()
    {
      if (null != this.baseUri)
      {
        return true;
      }

      try
      {
        this.baseUri = new Uri(this.configuration.GetBaseUri(this.PbxServer));

        Log.Trace($"Base Uri: '{this.baseUri}'");
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return null != this.baseUri;
    }

    /// <summary>
    /// Loads login data before creating the handler, which also sets the PbxServer that
    /// HttpClientReady next needs for the base URI. The validation callback is set on both the
    /// handler and the global ServicePointManager.
    /// </summary>
    private bool HttpClientHandlerReady()
    {
      if (this.httpClientHandler != null)
      {
        return true;
      }

      if (!this.LoginControlSettingsReady())
      {
        return false;
      }

      try
      {
        this.httpClientHandler = new HttpClientHandler
        {
          UseDefaultCredentials = false,
          UseProxy = false,
          ServerCertificateCustomValidationCallback = ValidateCertificate
        };

        ServicePointManager.ServerCertificateValidationCallback += this.ValidateCertificate;
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return this.httpClientHandler != null;
    }

    /// <summary>
    /// Order matters here: the handler step fills PbxServer, so BaseUriReady has to run after it.
    /// The client is given ownership of the handler and disposes it along with itself.
    /// </summary>
    private bool HttpClientReady()
    {
      if (this.httpClient != null)
      {
        return true;
      }

      if (!this.HttpClientHandlerReady() || !this.BaseUriReady())
      {
        return false;
      }

      try
      {
        this.httpClient = new HttpClient(this.httpClientHandler, true)
        {
          BaseAddress = this.baseUri
        };
      }
      catch (Exception ex)
      {
        Log.Error(ex);
      }

      return this.httpClient != null;
    }

    /// <summary>
    /// With a token held, only its expiry is checked, since the bearer header was already set.
    /// Without one, building the client chain loads the token and the header is then set. Example:
    /// after CloseAll the token is null, so the next call logs in, rebuilds the client and sets a
    /// fresh header.
    /// </summary>
    private bool AccessTicketReady()
    {
      if (!string.IsNullOrEmpty(this._currentAccessToken))
      {
        return RefresTokenIfExpired();
      }

      if (!this.HttpClientReady())
      {
        return false;
      }

      this.httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", this._currentAccessToken);

      return true;
    }

    /// <summary>
    /// ValidTo from the JWT is in UTC, hence the comparison with DateTime.UtcNow. On expiry only
    /// the tokens are re-read, not server or user, and the new bearer replaces the header on the
    /// client.
    /// </summary>
    private bool RefresTokenIfExpired()
    {
      if (_currentAccessTokenValidTo > DateTime.UtcNow)
      {
        return true;
      } 
      else
      {
        Log.Info("Access token expired -> Refresh token and update bearer.");
        bool loginUpdated = false;

        clmAccess?.DoWithSharedClm(clm =>
        {
          loginUpdated = UpdateLoginData(clm);
        });

        if (!loginUpdated)
        {
          return false;
        }

        if (!this.HttpClientReady())
        {
          return false;
        }

        this.httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", this._currentAccessToken);

        return true;

      }
    }

    #endregion

    #region Certificate-checking

    /// <summary>
    /// Returns true for a request to the base host and port when the server is the loopback
    /// address. Otherwise it accepts only a certificate that has no SSL policy errors.
    /// </summary>
    private bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors error)
    {
      Log.Debug("ValidateCertificate");

      // A loopback server means a local connector, so the certificate of a request to it is not checked.
      if (this.PbxServer.Equals("127.0.0.1")
        && sender is HttpRequestMessage request
        && this.baseUri != null
        && request.RequestUri != null
        && request.RequestUri.Host.Equals(this.baseUri.Host, StringComparison.OrdinalIgnoreCase)
        && request.RequestUri.Port == this.baseUri.Port)
      {
        Log.Debug("Remote Connector is used. Certificate check not required.");
        return true;
      }

      if (null == certificate)
      {
        Log.Error("Certificate check is required, but the certificate is null.");
        return false;
      }

      Log.Trace($"X509Certificate Issuer:          {certificate.Issuer}");
      Log.Trace($"X509Certificate Expiration Date: {certificate.GetExpirationDateString()}");
      Log.Trace($"X509Certificate Subject:         {certificate.Subject}");
      Log.Trace($"X509Certificate Serial Number:   {certificate.GetSerialNumberString()}");

      if (error == System.Net.Security.SslPolicyErrors.None)
      {
        Log.Debug("Certificate is trusted.");

        return true;
      }

      Log.Error($"The CDS REST API certificate is NOT TRUSTED and is rejected: {error}");

      return false;
    }

    #endregion

    #region IDisposable Support

    /// <summary>
    /// Public so that callers and the transport-failure handlers can force a full reconnect.
    /// Tokens, user id and base URI are cleared, and client and handler are disposed, so the next
    /// AccessTicketReady starts again from login. PbxServer and the caches are kept.
    /// </summary>
    public void CloseAll()
    {
      Log.Trace("CDS API: Closing ALL");

      this._currentAccessToken = null;
      this._velvodexWareAccessToken = null;
      this.LocalUserId = 0;
      this.baseUri = null;

      if (this.httpClient != null)
      {
        this.httpClient.Dispose();
        this.httpClient = null;
      }

      if (this.httpClientHandler != null)
      {
        this.httpClientHandler.Dispose();
        this.httpClientHandler = null;
      }
    }

    private readonly CdsRestApiConfiguration configuration;
    private readonly IClientLineManagerProvider clmAccess;

    private string _currentAccessToken;
    private DateTime _currentAccessTokenValidTo;
    private string _velvodexWareAccessToken;
    private HttpClientHandler httpClientHandler;
    private HttpClient httpClient;
    private Uri baseUri;

    /// <summary>
    /// Guards Dispose(bool) so that CloseAll runs through it at most once.
    /// </summary>
    private bool disposedValue = false; // To detect redundant calls
    /// <summary>
    /// Named after the declaring type's full name and shared by all instances.
    /// </summary>
    private static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType?.FullName);

    /// <summary>
    /// Within this class it is reached only from Dispose, with disposing set to true.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          CloseAll();
        }

        disposedValue = true;
      }
    }

    public void Dispose()
    {
      Dispose(true);
    }

    #endregion
  }
}
