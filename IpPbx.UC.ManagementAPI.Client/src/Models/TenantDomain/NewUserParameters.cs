/*
 * Collects what is needed to create a user: name, numbers, location and profile ids, contact data
 * and optional credential objects for several login kinds. The credential properties are
 * references and stay null unless set.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NewUserParameters
    {
        public string Name { get; set; }

        public string Comment { get; set; }

        public int LocationId { get; set; }

        public string InternalNumber { get; set; }

        public string PublicNumber { get; set; }

        public int CallingRightsId { get; set; }

        public int FeatureProfileId { get; set; }

        public string Email { get; set; }

        public IpPbxLoginCredentials IpPbxLoginCredentials { get; set; }

        public VelvodexPhoneCredentials VelvodexPhoneCredentials { get; set; }

        public SipCredentials SipCredentials { get; set; }

        public int AdminProfileId { get; set; }

        public bool AddCertifiedPhone { get; set; }

        public string CertifiedPhoneMacAddress { get; set; }

        /// <summary>
        /// bool? gives three states, so leaving it null differs from an explicit false.
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Null when no template user is given; otherwise the template user's int id.
        /// </summary>
        public int? TemplateUserId { get; set; }

        public bool HideInternalNumber { get; set; }

        public bool SendWelcomeEmail { get; set; }

        public string NumberMobilePhone { get; set; }
    }
}
