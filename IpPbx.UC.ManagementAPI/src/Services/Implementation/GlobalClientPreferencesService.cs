/*
 * Reads and writes the global client preferences and manages the global skin file through the
 * remote management client. Each method creates a new request object from the clientFactory it
 * inherits from BaseService, fills a parameter object and returns the response Value. Validating
 * the default recorded-calls folder is left entirely to the remote endpoint.
 */
using System.IO;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using GlobalClientPreferences = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.GlobalClientPreferences;
using GlobalClientPreferencesRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.GlobalClientPreferences;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public partial class GlobalClientPreferencesService : BaseService, IGlobalClientPreferencesService
{
    public GlobalClientPreferencesService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    /// <summary>
    /// The preferences model is returned exactly as the GET response holds it.
    /// </summary>
    public async Task<GlobalClientPreferences> GetClientPreferences()
    {
        var request = new GlobalClientPreferencesRequest(clientFactory);
        var response = await request.GlobalClientPreferences_GetAsync();
        return response.Value;
    }

    /// <summary>
    /// The whole preferences object is sent in one PUT. Nothing is merged here, so the caller
    /// should send a fully populated object.
    /// </summary>
    public async Task UpdateClientPreferences(GlobalClientPreferences clientPreferences)
    {
        var request = new GlobalClientPreferencesRequest(clientFactory);
        var requestParameters = new GlobalClientPreferencesRequest.GlobalClientPreferencesPutParameters
        {
            ClientPreferences = clientPreferences
        };
        await request.GlobalClientPreferences_PutAsync(requestParameters);
    }

    /// <summary>
    /// Returns the boolean that the remote validation endpoint reports for the folder string. No
    /// checks are made locally.
    /// </summary>
    public async Task<bool> IsValidDefaultRecordedCallsFolder(string defaultRecordedCallsFolder)
    {
        var request = new RecordedCallsFolderValidation(clientFactory);
        var requestParameters = new RecordedCallsFolderValidation.RecordedCallsFolderValidationGetParameters
        {
            RecordedCallsFolder = defaultRecordedCallsFolder
        };
        var result = await request.RecordedCallsFolderValidation_GetAsync(requestParameters);
        return result.Value;
    }

    /// <summary>
    /// A null stream and a null overwrite flag are passed on unchanged as Part1 and MustOverwrite.
    /// The string returned is whatever Value the POST response carries.
    /// </summary>
    public async Task<string> UploadSkin(SelectableFileInfo fileInfo, Stream? skinContent, bool? mustOverwrite)
    {
        var request = new GlobalSkinFile(clientFactory);
        var requestParameters = new GlobalSkinFile.GlobalSkinFilePostParameters
        {
            FileInfo = fileInfo,
            Part1 = skinContent,
            MustOverwrite = mustOverwrite,
        };
        var response = await request.GlobalSkinFile_PostAsync(requestParameters);
        return response.Value;
    }

    /// <summary>
    /// The skin is identified only by the fileId string and is removed with a DELETE request.
    /// </summary>
    public async Task RemoveSkin(string fileId)
    {
        var request = new GlobalSkinFile(clientFactory);
        var requestParameters = new GlobalSkinFile.GlobalSkinFileDeleteParameters
        {
            FileId = fileId,
        };
        await request.GlobalSkinFile_DeleteAsync(requestParameters);
    }

    /// <summary>
    /// The preview comes back as a FileResponse, not as a string or stream.
    /// </summary>
    public async Task<FileResponse> GetSkinPreview(string fileId)
    {
        var request = new GlobalSkinFile(clientFactory);
        var requestParameters = new GlobalSkinFile.GlobalSkinFileGetPreviewParameters
        {
            FileId = fileId,
        };
        var result = await request.GlobalSkinFile_GetPreviewAsync(requestParameters);
        return result.Value;
    }
}
