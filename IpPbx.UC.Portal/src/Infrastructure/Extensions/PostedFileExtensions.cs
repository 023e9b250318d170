using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Microsoft.AspNetCore.Http;

namespace IpPbx.UC.Portal.Infrastructure.Extensions
{
    /// <summary>
    /// Hands a file that MVC 5 received (HttpPostedFileBase) to the service layer, which takes the
    /// IFormFile of ASP.NET Core.
    /// </summary>
    public static class PostedFileExtensions
    {
        public static IFormFile AsFormFile(this HttpPostedFileBase file)
        {
            return file == null ? null : new PostedFormFile(file);
        }

        private sealed class PostedFormFile : IFormFile
        {
            private readonly HttpPostedFileBase file;

            public PostedFormFile(HttpPostedFileBase file)
            {
                this.file = file;
            }

            public string ContentType => file.ContentType;

            public string ContentDisposition => $"form-data; name=\"{Name}\"; filename=\"{FileName}\"";

            /// <summary>MVC 5 keeps no per-file headers; the service layer reads name, type and content.</summary>
            public IHeaderDictionary Headers => null;

            public long Length => file.ContentLength;

            public string Name => "file";

            public string FileName => Path.GetFileName(file.FileName);

            public Stream OpenReadStream()
            {
                file.InputStream.Position = 0;
                return file.InputStream;
            }

            public void CopyTo(Stream target)
            {
                OpenReadStream().CopyTo(target);
            }

            public Task CopyToAsync(Stream target, CancellationToken cancellationToken = default)
            {
                return OpenReadStream().CopyToAsync(target, 81920, cancellationToken);
            }
        }
    }
}
