/*
 * Validation attribute for a property that names a file. It reuses PathAttribute and supplies only
 * the existence check, which returns false with an ErrorMessage when FileInfo reports the file
 * missing or when building FileInfo throws, for example on a malformed path.
 */
using System.IO;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    using System.ComponentModel.DataAnnotations;

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class FileAttribute : PathAttribute
    {
        public FileAttribute()
        {
        }

        public FileAttribute(bool required) : base(required)
        {
        }

        protected override bool IsExisting(string filePath)
        {
            try
            {
                var fileInfo = new FileInfo(filePath);
                if (!fileInfo.Exists)
                {
                    ErrorMessage = $"File '{filePath}' does not exist.";
                    return false;
                }

                return true;
            }
            catch
            {
                ErrorMessage = "Check for existing file failed.";
                return false;
            }
        }
    }
}
