using IpPbx.Web.Model;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    using System.Collections.Generic;

    /// <summary>
    /// User Data layer ForwardingConfiguration class, which represents the forward configuration per employee.
    /// </summary>
    public class ForwardingConfiguration : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Configure the unconditional forwarding, which forward all call to configured number
        /// </summary>
        [Required]
        public Forwarding Unconditional { get; set; }

        /// <summary>
        /// Configure the no reply forwarding
        /// </summary>
        [Required]
        public Forwarding NoReply { get; set; }

        /// <summary>
        /// Configure the busy forwarding
        /// </summary>
        [Required]
        public Forwarding Busy { get; set; }

        /// <summary>
        /// Indicates whether incomming calls on cell phone ring at the same time, when this feature is selected
        /// otherwise incomming calls will ring sequentialy on work phone and cell phone numbers
        /// </summary>
        [Required]
        public bool? IsParallelCallsEnabled { get; set; }

        /// <summary>
        /// List of number to forward incomming calls to when IsParallelCallsEnabled is true
        /// </summary>
        [Required]
        public ICollection<string> ParallelNumbers { get; set; }
        /// <summary>
        /// The filename for the uploaded voice message announcement sound
        /// </summary>
        public string AnnouncementFilename { get; set; }
        /// <summary>
        /// Gets or sets the maximum record length for voice mail.
        /// </summary>
        /// <value>The maximum record length for voice mail.</value>
        [Required]
        public int? MaxRecordLengthForVoiceMail { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is SMTP enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is SMTP enabled; otherwise, <c>false</c>.</value>
        public bool IsSmtpEnabled { get; set; }
        /// <summary>
        /// Should voice mails be transcripted
        /// </summary>
        public VoiceTranscriptionEnabled VoiceTranscriptionEnabled { get; set; }

        /// <summary>
        /// The server default transcription setting, returned from the server
        /// </summary>
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
        #endregion

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="ValidationException"></exception>
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // This object's own attributes are checked first, so a null Unconditional, NoReply,
            // Busy, ParallelNumbers, IsParallelCallsEnabled or MaxRecordLengthForVoiceMail throws
            // before any nested check.
            Validator.ValidateObject(this, context, true);
            // ValidateObject does not descend into property objects, so each forwarding is
            // validated explicitly.
            if (Unconditional != null)
            {
                Unconditional.Validate();
            }
            if (NoReply != null)
            {
                NoReply.Validate();
                // Range lets a null Timeout pass, so No Reply needs this extra rule; Unconditional
                // and Busy may omit the timeout.
                if (NoReply.Timeout == null)
                {
                    throw new ValidationException("The timeout is mandatory for the No Reply call forwarding");
                }
            }
            if (Busy != null)
            {
                Busy.Validate();
            }

        }
    }
}
