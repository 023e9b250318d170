using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// The network file system the server stores its files on, and what to do with it.
    /// </summary>
    public class FileSystemConfiguration
    {
        public string Action { get; set; }

        public string Path { get; set; }

        public FileSystemCredentials Credentials { get; set; }

        /// <summary>
        /// Throws ValidationException on the first failure.
        /// </summary>
        public void Validate()
        {
            var validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);
        }
    }

    /// <summary>
    /// The account the server logs on to the file system with.
    /// </summary>
    public class FileSystemCredentials
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public string Domain { get; set; }
    }
}
