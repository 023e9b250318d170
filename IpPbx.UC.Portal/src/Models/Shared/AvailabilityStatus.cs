namespace IpPbx.UC.Portal.Models.Shared
{
    /// <summary>
    /// A phonebook entry's presence status as the popup shows it; numbers without a looked-up
    /// status are Unknown.
    /// </summary>
    public enum AvailabilityStatus
    {
        Unknown,
    }
}
