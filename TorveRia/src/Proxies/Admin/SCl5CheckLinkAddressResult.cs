namespace TorveRia.Proxies.Admin
{
    /// <summary>
    /// Link address check results start at 1, so the default value 0 is unnamed.
    /// </summary>
    public enum SCl5CheckLinkAddressResult
    {
        SCl5CLARSuccess = 1,
        SCl5CLARInvalidNameFormat = 2,
        SCl5CLARNameResolutionFailed = 3,
        SCl5CLARConnectionFailed = 4
    }
}
