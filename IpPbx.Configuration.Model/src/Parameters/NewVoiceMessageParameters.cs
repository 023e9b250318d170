using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// A voice message to store for a user or a group, once its file is uploaded.
    /// </summary>
    public class NewVoiceMessageParameters
    {
        public int CallId { get; set; }
        public Guid FileId { get; set; }
        public string MimeType { get; set; }
        public int? UserId { get; set; }
        public int? GroupId { get; set; }
        public int Seconds { get; set; }
        public DateTime LastModified { get; set; }

        /// <summary>
        /// Throws ValidationException on the first failure.
        /// </summary>
        public void Validate()
        {
            var validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);
        }
    }
}
