namespace IpPbx.Client.PlugIns.Datev.Common
{
    using System;
    using System.Collections.Generic;

    using IpPbx.Client.PlugIns.ContactStore.Common.Interfaces;
    using IpPbx.Client.PlugIns.Datev.Common.Interfaces;
    using IpPbx.Client.PlugIns.Datev.Common.Utils;
    using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;

    /// <summary>
    /// Fake DATEV implementation, for non-windows builds.
    /// </summary>
    public sealed class FakeDatevImpl : IDatevVelbeNoAdapter, IDisposable
    {
        /// <summary>
        /// Initialize DATEV adapter interface
        /// </summary>
        /// <param name="clmgr">Line manager</param>
        /// <param name="contactDataStore">DATEV data store</param>
        /// <param name="regKeyPath">Path for HKEY_LOCAL_MACHINE/HKEY_CURRENT_USER fields</param>
        public void Initialize(IClientLineManager clmgr, IContactDataRepository contactDataStore, string regKeyPath)
        {
        }

        /// <summary>
        /// Determine whether to automatically click on an DATEV contact if only one contact is found
        /// </summary>
        public bool AutomaticDatevClickHandling { get; set; }

        /// <summary>
        /// DATEV field configuration (not supported, only works on windows)
        /// </summary>
        public IDatevContactDataFieldConfiguration FieldConfiguration
        {
            // Callers must handle a null configuration here, since this adapter never builds one
            // and Initialize ignores the registry path.
            get
            {
                // Returning null rather than an empty configuration means any caller that builds
                // DatevContactData from this value would fail on first property access.
                return null;
            }
        }

        /// <summary>
        /// Simulate DATEV click event (open DATEV not supported, only works on windows)
        /// </summary>
        /// <param name="lineNumber">Line number</param>
        /// <param name="contactID">DATEV contact ID</param>
        public void DatevClick(int lineNumber, Guid contactID)
        {        
        }

        /// <summary>
        /// Get DATEV contact list (not supported, only works on windows)
        /// </summary>
        /// <param name="telephoneNumber">Telephone number to search for</param>
        /// <returns>DATEV contact list</returns>
        public List<ContactData> GetDatevContacts(string telephoneNumber)
        {
            // DATEV only works on windows
            return new List<ContactData>();
        }

        /// <summary>
        /// Dispose method
        /// </summary>
        public void Dispose()
        {
            // The class declares no finalizer, so this call has no effect on collection; there are
            // no resources to release.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Show contact list for given line and assigns a note for this line
        /// </summary>
        /// <param name="lineNumber">Line number</param>
        /// <param name="note">Note (Can be NULL)</param>
        public void SetNote(int lineNumber, string note)
        {
        }

        /// <summary>
        /// Show contact list for given line and assigns a note for this line
        /// </summary>
        /// <param name="lineNumber">Line number</param>
        /// <param name="contactDataList">Contacts (Can be NULL)</param>
        public void SetContactList(int lineNumber, IList<IContactData> contactDataList)
        {
        }

        /// <summary>
        /// Ignored like Initialize; the adapter keeps no repository, so GetDatevContacts always
        /// returns an empty list whatever was set.
        /// </summary>
        public void SetContactDataRepository(IContactDataRepository contactDataStore)
        {
        }

        /// <summary>
        /// Event raised after call dispatching has been completed (Call-Event-Queue is empty)
        /// </summary>
        public event Action<object, int> OnLineHandlingEnd;
    }
}
