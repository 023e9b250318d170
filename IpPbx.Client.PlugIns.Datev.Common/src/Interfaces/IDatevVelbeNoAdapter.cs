namespace IpPbx.Client.PlugIns.Datev.Common.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using IpPbx.Client.PlugIns.ContactStore.Common.Interfaces;
    using IpPbx.Client.PlugIns.Datev.Common.Utils;
    using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;

    /// <summary>
    /// Interface for DATEV adapter implementations
    /// </summary>
    /// <seealso cref="IDisposable">IDisposable</seealso>
    [ComVisible(true)]
    [Guid("994D1DBD-DC0A-4234-8A9D-C7904448948A")]
    public interface IDatevVelbeNoAdapter : IDisposable
    {
        /// <summary>
        /// Event raised after call dispatching has been completed (Call-Event-Queue is empty)
        /// </summary>
        event Action<object, int> OnLineHandlingEnd;

        /// <summary>
        /// Determine whether to automatically click on an DATEV contact if only one contact is found
        /// </summary>
        bool AutomaticDatevClickHandling { get; set; }

        /// <summary>
        /// May be null; the fake adapter returns null.
        /// </summary>
        IDatevContactDataFieldConfiguration FieldConfiguration { get; }

        /// <summary>
        /// Initialize DATEV adapter interface
        /// </summary>
        /// <param name="clmgr">Line manager</param>
        /// <param name="contactDataStore">DATEV data store</param>
        /// <param name="regKeyPath">Path for HKEY_LOCAL_MACHINE/HKEY_CURRENT_USER fields</param>
        void Initialize(IClientLineManager clmgr, IContactDataRepository contactDataStore, string regKeyPath);

        /// <summary>
        /// Show contact list for given line and assigns a note for this line
        /// </summary>
        /// <param name="lineNumber">Line number</param>
        /// <param name="note">Note (Can be NULL)</param>
        void SetNote(int lineNumber, string note);

        /// <summary>
        /// Show contact list for given line and assigns a note for this line
        /// </summary>
        /// <param name="lineNumber">Line number</param>
        /// <param name="contactDataList">Contacts (Can be NULL)</param>
        void SetContactList(int lineNumber, IList<IContactData> contactDataList);

        /// <summary>
        /// Simulate DATEV click event
        /// </summary>
        /// <param name="lineNumber">Line number</param>
        /// <param name="contactID">DATEV contact ID</param>
        void DatevClick(int lineNumber, Guid contactID);

        /// <summary>
        /// Replaces the repository passed to Initialize.
        /// </summary>
        void SetContactDataRepository(IContactDataRepository contactDataRepository);
    }

    /// <summary>
    /// Factory for adapters; the arguments match Initialize.
    /// </summary>
    public interface IDatevVelbeNoAdapterActivator
    {
        IDatevVelbeNoAdapter CreateAdapter(IClientLineManager clmgr, IContactDataRepository contactDataStore, string regKeyPath);
    }
}
