/*
 * Returns a user's image by file name as a Stream, limited by a maximum height.
 */
using System.IO;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IImageAssetDP
    {
        Stream GetImage(int userId, string fileName, int maxHeight);
    }
}
