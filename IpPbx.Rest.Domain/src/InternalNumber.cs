/*
 * Defines two plain result shapes: one internal number with its principal and public numbers, and
 * the outcome of checking a proposed number.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain
{
    public class InternalNumberInfo
    {
        public string InternalNumber { get; set; }
        public int? PrincipalId { get; set; }
        public string PrincipalName { get; set; }
        public List<string> PublicNumbers { get; set; }
        public bool IsGroup { get; set; }
        public bool Hide { get; set; }
        public bool IsFaxNumber { get; set; }
    }

    public class InternalNumberValidationResult
    {
        /// <summary>
        /// Format and availability are reported separately, so a number can be well formed yet
        /// already taken.
        /// </summary>
        public bool HasCorrectFormat { get; set; }
        public bool IsFree { get; set; }

    }
}
