/*
 * Validation attribute for directory paths. PathAttribute runs the shared checks and, when Exists
 * is set, calls IsExisting here, which asks DirectoryInfo whether the directory is there.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DirectoryAttribute : PathAttribute
    {
        public DirectoryAttribute() : base()
        { }

        public DirectoryAttribute(bool required) : base(required)
        { }

        /// <summary>
        /// Marks a directory that has to lie in the apps directory.
        /// </summary>
        public DirectoryAttribute(bool required = true, bool IsBoundedToAppsDirectory = false) : base(required)
        {
            this.IsBoundedToAppsDirectory = IsBoundedToAppsDirectory;
        }

        public bool IsBoundedToAppsDirectory { get; set; }

        /// <summary>
        /// Any exception from DirectoryInfo, such as one from a malformed path, counts as not
        /// existing. When PathAttribute.IsValid calls this, it replaces the ErrorMessage set here
        /// with its own "does not exist" text.
        /// </summary>
        protected override bool IsExisting(string filePath)
        {
            try
            {
                var info = new DirectoryInfo(filePath);
                if (!info.Exists)
                {
                    ErrorMessage = "Directory '" + filePath + "' does not exist.";
                    return false;
                }

                return true;
            }
            catch
            {
                ErrorMessage = "Check for existing path failed.";
                return false;
            }
        }
    }
}
