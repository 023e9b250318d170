/*
 * Outcome of creating a certificate. A failure carries the reason code and text, a delay before a
 * retry, and the devices reported as abandoned.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class CreateCertificateResult
    {
        public bool Succeded { get; set; }
        public TimeSpan RetryPossibleAfter { get; set; }
        public CreateCertificateFailure Reason { get; set; }
        public ICollection<DlsDeviceId> AbandonedDevices { get; set; }
        public string ReasonText { get; set; }
    }
}
