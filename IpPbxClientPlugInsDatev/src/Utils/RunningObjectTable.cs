/*
 * Wraps the COM Running Object Table calls from oleaut32 to find, publish and withdraw active
 * objects by CLSID. GetIpPbxDatevAdapter first looks for an active object under the BuddyAdapter
 * class id. If none is found, it creates and initializes a new adapter, registers it, and stores
 * the returned registration id on the adapter. UnRegisterIpPbxDatevAdapter later needs that id to
 * revoke the entry. GetDatevTelephonyModule only looks up the telephony object, and every nonzero
 * result from lookup, registration or revocation becomes a DatevException.
 */
using System;
using System.Runtime.InteropServices;

using IpPbx.Client.PlugIns.ContactStore.Common.Interfaces;
using IpPbx.Client.PlugIns.Datev.Common.Utils;
using IpPbx.Client.PlugIns.Contacts;

namespace IpPbx.Client.PlugIns.Datev.Utils
{
    public static class RunningObjectTable
    {
        #region Methods

        #region UnManagedMethodShell

        /// <summary>
        /// Retrieves the currently active instance of the object identifed by given CLSID from the ROT.
        /// </summary>
        /// <param name="clsId">The CLSID of the object to retrieve.</param>
        /// <param name="reserved">Not used.</param>
        /// <returns>0 on success.</returns>
        [DllImport("oleaut32.dll", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 GetActiveObject(ref Guid clsId, ref UInt32 reserved, [MarshalAs(UnmanagedType.IUnknown)] out Object pprot);

        [DllImport("OleAut32.dll", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 RegisterActiveObject([MarshalAs(UnmanagedType.IUnknown)]Object unknown, ref Guid refclsid, UInt32 flags, out UInt32 pdwRegister);

        [DllImport("OleAut32.dll", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 RevokeActiveObject(UInt32 pdwRegister, [MarshalAs(UnmanagedType.AsAny)] object reserved);

        #endregion // UnManagedMethodShell

        public static DatevIpPbxAdapter GetIpPbxDatevAdapter(IClientLineManager clientLineManager, IContactDataRepository contactDataStore, string regKeyPath)
        {
            DatevIpPbxAdapter datevAdapter = null;

            Object iObject = null;
            UInt32 retVal = 0;

            // retVal is passed as the reserved argument; any nonzero result, including the case
            // where no object is active, leads to creating a new adapter.
            uint error = GetActiveObject(ref DatevTypeLibraryClassIdProvider.BuddyAdapter, ref retVal, out iObject);

            if (error != 0)
            {
                datevAdapter = new DatevIpPbxAdapter();
                datevAdapter.Initialize(clientLineManager, contactDataStore, regKeyPath);
                // Registration happens after Initialize, so the published adapter is already set
                // up; the returned id is kept for UnRegisterIpPbxDatevAdapter.
                datevAdapter.RotRegisterID = RegisterIpPbxDatevAdapter(datevAdapter);
            }
            else
            {
                // Reuses the object that is already active instead of creating and registering a
                // second one.
                datevAdapter = iObject as DatevIpPbxAdapter;
            }

            return datevAdapter;
        }

        public static IDatevCtiNotification GetDatevTelephonyModule()
        {
            Object datevTelephonyObject = null;
            UInt32 retVal = 0;

            uint error = GetActiveObject(ref DatevTypeLibraryClassIdProvider.DATEVTelephony, ref retVal, out datevTelephonyObject);

            if (error != 0)
            {
                throw new DatevException("Unable to retrieve DATEV Pro telephony interface ({0}).", error);
            }

            return datevTelephonyObject as IDatevCtiNotification;
        }

        public static void UnRegisterIpPbxDatevAdapter(uint registerID)
        {
            // registerID must be the value returned when the adapter was registered.
            uint rot = RevokeActiveObject(registerID, 0);

            if (rot != 0)
            {
                string message = string.Format("COM Interface of IpPbxDatevAdapter could not be removed from the Running Object Table (HRES: {0})", rot);

                throw new DatevException(message);
            }
        }

        private static uint RegisterIpPbxDatevAdapter(IDatevCtiControl datevAdapter)
        {
            uint hresult = 0;
            uint rotRegID = 0;

            // The CLSID comes from the adapter's runtime type, so the entry is keyed by the
            // concrete class's GUID.
            Guid clsId = datevAdapter.GetType().GUID;

            // hresult is still zero at this point, so it is passed as a flags value of zero.
            hresult = RegisterActiveObject(datevAdapter, ref clsId, hresult, out rotRegID);

            // A nonzero result is reported as another CTI program already holding the registration
            // on this workstation.
            if (hresult != 0)
            {
                string message = string.Format("Another CTI-Software or another CTI-Simulator is already in use on this workstation.\nPlease revoke this running modul first (HRES: {0}).", hresult);

                throw new DatevException(message);
            }

            return rotRegID;
        }

        #endregion // Methods
    }
}
