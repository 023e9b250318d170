namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// License states 0 to 7; SCl4LTRental at 7 comes after SCl4LTUnknown, so Unknown is not the
    /// highest value.
    /// </summary>
    public enum SCl4LicenseType
    {
        SCl4LTPermanent = 0,
        SCl4LTLimited = 1,
        SCl4LTInvalidLicense = 2,
        SCl4LTPermanentChangedHw = 3,
        SCl4LTLimitedExpired = 4,
        SCl4LTPermanentExpired = 5,
        SCl4LTUnknown = 6,
        SCl4LTRental = 7
    }
}
