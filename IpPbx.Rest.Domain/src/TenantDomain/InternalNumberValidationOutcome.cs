namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Outcomes in declaration order with implicit numbers; reordering would change stored or sent
    /// values.
    /// </summary>
    public enum InternalNumberValidationOutcome
    {
        OK,
        /// <summary>
        /// Not valid if Format = 0 and Allowed = 0. If Format is 0 it will be always accepted since anything goes.
        /// </summary>
        IncorrectFormat,
        NotFree,
        /// <summary>
        /// There is a public access prefix without the prefix specified that would use up the internal number. This internal number range can not be used for the tenant because calls to any of the conflicting public access prefixes can not be established in that case.
        /// </summary>
        PublicAccesPrefixCollision,
        /// <summary>
        /// There is a trunk group access prefix without the prefix specified that would use up this number. This internal number range can not be used for the tenant because calls to any of the conflicting trunk group access prefixes can not be established in that case.
        /// </summary>
        TrunkSelectionPrefixCollision,
        OutOfRange,
        /// <summary>
        /// Numbers that have been configured as emergency numbers for the tenant can not be created as internal numbers.
        /// </summary>
        ReservedEmergencyNumberCollision
    }
}
