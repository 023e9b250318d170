/*
 * Voicemail file metadata. Name is required and Culture is checked by the Culture attribute, while
 * Description is free text.
 */
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class VoicemailFileInfo
    {
        [Required]
        public string Name { get; set; }
        [Culture]
        public string Culture { get; set; }

        public string Description { get; set; }
    }
}
