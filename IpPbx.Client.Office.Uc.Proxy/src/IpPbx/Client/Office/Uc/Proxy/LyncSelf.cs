/*
 * Implements the Self interfaces for COM callers on top of a PresenceController passed to the
 * constructor. Contact is built on first access from the controller's Self.Uri, subscribed once
 * through the controller, and then cached. The remaining properties return fixed values. The two
 * events exist for the COM event source interface, but nothing here raises them.
 */
using IpPbx.Client.Office.Uc.Controller;
using Microsoft.Office.Uc;
using TorroTia.Tracing;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_ISelfEvents))]
    [ComVisible(true)]
    public class LyncSelf : Self, ISelf, _ISelfEvents_Event
    {
        #region Diagnostics

        #region Private fields
        /// <summary>
        /// Shared by all instances and built once per type from the controller's TraceSwitch.
        /// </summary>
        private static STraceInfo trace = new STraceInfo(PresenceController.TraceSwitch, typeof(LyncSelf), false);
        #endregion

        #region Public properties

        #region Trace
        public static STraceInfo Trace
        {
            get { return trace; }
            set { trace = value; }
        }
        #endregion
        #endregion
        #endregion

        #region Private fields

        /// <summary>
        /// Must be non-null before Contact is read, because the getter dereferences
        /// controller.Self.
        /// </summary>
        PresenceController controller;
        private LyncContact contact;
        #endregion

        #region Events

        #region OnPhonesChanged
        public event _ISelfEvents_OnPhonesChangedEventHandler OnPhonesChanged;
        #endregion

        #region OnResiliencyModeChanged
        public event _ISelfEvents_OnResiliencyModeChangedEventHandler OnResiliencyModeChanged;
        #endregion

        #endregion

        #region CTor
        public LyncSelf(PresenceController presenceController)
        {
            Trace.TraceInfo("CTor", "()");
            controller = presenceController;
            Trace.TraceInfo("CTor", "() done");
        }
        #endregion


        #region Properties

        #region Contact
        public Contact Contact
        {
            get
            {
                if (contact == null)
                {
                    // Prefixes the URI with "sip:", so a Uri of user@host gives sip:user@host.
                    // SubscribeSelf runs only on this first creation, so repeated reads do not
                    // subscribe again.
                    contact = new LyncContact(null, string.Concat("sip:", controller.Self.Uri));
                    controller.SubscribeSelf(contact);
                }
                return contact;
            }
        }
        #endregion

        #region IsInResiliencyMode
        /// <summary>
        /// Fixed answers follow: not in that mode, null permissions, null phones, photo shown and
        /// null test endpoint. Callers must handle the null arrays.
        /// </summary>
        public bool IsInResiliencyMode
        {
            get { return false; }
        }
        #endregion

        #region Permissions
        public AccessPermission[] Permissions
        {
            get { return null; }
        }
        #endregion

        #region Phones
        public Phone[] Phones
        {
            get { return null; }
        }
        #endregion

        #region PhotoDisplayed
        public bool PhotoDisplayed
        {
            get { return true; }
        }
        #endregion

        #region TestCallEndpoint
        public ContactEndpoint TestCallEndpoint
        {
            get { return null; }
        }
        #endregion
        #endregion
    }
}
