namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// The licence activation states that the admin home screen reports by name.
    /// </summary>
    public enum ActivationStatus
    {
        NotActivated,
        Evaluation,
        Licensed,
        Activated
    }
}
