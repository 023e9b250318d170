namespace IpPbx.Client.Office.Uc.Controller
{
    public interface ILyncContactController
    {
        /// <summary>
        /// Fire a contact information changed event.
        /// </summary>
        void FireContactInformationChangedEvent();
    }

    public interface IUCOfficeIntegrationController
    {
        /// <summary>
        /// Raised so listeners can release their integration resources before the host shuts down.
        /// </summary>
        void FireShutdownEvent();
    }
}
