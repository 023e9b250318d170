namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Outcomes in declaration order with implicit numbers, OK being 0.
    /// </summary>
    public enum PublicAccessPrefixValidationOutcome
    {
        OK,
        /// <summary>
        /// Not valid if Format = 0 and Allowed = 0. If Format is 0 it will be always accepted since anything goes.
        /// </summary>
        IncorrectFormat,
        /// <summary>
        /// There is an internal number range without public access prefix that would use up this public access prefix. This public access prefix calls can not be established in that case.
        /// </summary>
        InternalNumberCollision,
        /// <summary>
        /// There is a trunk group access prefix without the public access prefix specified that would use up this public access prefix. This public access prefix calls can not be established in that case.
        /// </summary>
        TrunkSelectionPrefixCollision,
        /// <summary>
        /// Public access prefixes that have been configured as emergency numbers can not be created.
        /// </summary>
        ReservedEmergencyNumberCollision
    }
}
