/*
 * Fetches a user's image file by name through a request built from the shared client factory for
 * each call, returning the awaited result's Value as a FileResponse.
 */
using System;
using System.Threading.Tasks;

using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using ImageAssetRequest = IpPbx.UC.ManagementAPI.Client.Requests.users.ImageAsset;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class ImageAssetService : BaseService, IImageAssetService
    {
        public ImageAssetService(IClientFactory clientFactory) : base(clientFactory)
        { }

        public async Task<FileResponse> GetImage(int userId, string fileName, int maxHeight)
        {
            var request = new ImageAssetRequest(clientFactory);
            // maxHeight is sent as a request parameter alongside the user id and file name, and no
            // bound on it is checked here.
            var parameters = new ImageAssetRequest.ImageAssetGetByNameParameters() { UserId = userId, FileName = fileName, MaxHeight = maxHeight };

            return (await request.ImageAsset_GetByNameAsync(parameters)).Value;
        }
    }
}
