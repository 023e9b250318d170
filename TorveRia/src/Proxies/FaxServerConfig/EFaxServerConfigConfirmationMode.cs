namespace TorveRia.Proxies.FaxServerConfig
{
    // Confirmation modes
    public enum EFaxServerConfigConfirmationMode
    {
        // Only event parameters will be delivered
        OnlyParameters = 0,
        // Event parameters and the first page of the faxedocument will be delivered
        ParametersAndFirstPage = 1,
        // Event parameters and all pages will be delivered
        ParametersAndEntireFax = 2
    }
}
