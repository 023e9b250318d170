using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// One license entry: type, count, expiry, display name and whether it is an evaluation.
    /// </summary>
    public class RegisteredLicense
    {
        public string Type { get; set; }

        public int Count { get; set; }

        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime ExpirationDate { get; set; }

        public string FriendlyName { get; set; }

        public bool IsEvaluation { get; set; }
    }
}
