/*
 * Declares fetching a user's image by file name, limited by a maximum height.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IImageAssetService
    {
        Task<FileResponse> GetImage(int userId, string fileName, int maxHeight);
    }
}
