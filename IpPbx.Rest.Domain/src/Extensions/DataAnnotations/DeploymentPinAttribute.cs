/*
 * Validates a deployment pin: null and non-string values pass, any other value must pass
 * Base58.CeckCrc8, and any exception thrown while decoding counts as invalid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations {
    public class DeploymentPinAttribute : ValidationAttribute {
        public DeploymentPinAttribute() {
        }
        public DeploymentPinAttribute(string errorMessage) : base(errorMessage) {
        }
        public override bool IsValid(object value) {
            var s = value as string;
            if (s == null) return true;
            try {
                return Encoding.Base58.CeckCrc8(s);
            } catch(Exception) {
                return false;
            }
        }
    }
}
