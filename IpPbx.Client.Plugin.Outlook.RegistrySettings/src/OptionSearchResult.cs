namespace IpPbx.Client.Plugin.Outlook.RegistrySettings
{
    /// <summary>
    /// Result of OutlookAddinOptions.IsOutlookFolderEnabled.
    /// </summary>
    public enum OptionSearchResult
    {
        Found,
        NotFound,
        NoneAtAll
    }
}
