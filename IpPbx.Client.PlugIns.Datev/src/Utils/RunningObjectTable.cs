using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IpPbx.Client.PlugIns.ContactStore.Common;
using IpPbx.Client.PlugIns.ContactStore.Common.Clmgr;
using IpPbx.Client.PlugIns.ContactStore.Common.Contacts;
using IpPbx.Client.PlugIns.Datev.Exceptions;
using IpPbx.Client.PlugIns.Datev.Models;

namespace IpPbx.Client.PlugIns.Datev.Utils
{
    /// <summary>
    /// Static class that represents the Windows Running Object Table.
    /// Used for accessing running objects of the DATEV Cti Buddy software.
    /// This is required to interact with the DATEV Telephony instance.
    /// </summary>
    internal static class RunningObjectTable
    {
        /// <summary>
        /// Class Id of the DATEV Cti Buddy software.
        /// </summary>
        internal static Guid classIdDatevCtiBuddy = new Guid("D8CA0C15-8585-494A-93DF-07D706629793");

        /// <summary>
        /// Class Id of the DATEV Telephony software.
        /// </summary>
        internal static Guid classIdDatevTelephony = new Guid("A299D197-E7C3-43E2-8ACC-C608FC2A7806");

        /// <summary>
        /// Calls the native "GetActiveObject" function. Retrieves the active object for the specified class ID.
        /// </summary>
        /// <param name="clsId">Class identifier (CLSID) of the active object</param>
        /// <param name="reserved">Reserved; must be null</param>
        /// <param name="pprot">Returned pointer to the active object</param>
        /// <returns>HResult</returns>
        [DllImport("oleaut32.dll",
                   EntryPoint = "GetActiveObject",
                   CallingConvention = CallingConvention.StdCall,
                   ExactSpelling = true,
                   CharSet = CharSet.Unicode)]
        private static extern uint NativeGetActiveObject(ref Guid clsId,
                                                    ref uint reserved,
                                                    [MarshalAs(UnmanagedType.IUnknown)]
                                                    out object pprot);

        /// <summary>
        /// Calls the native "RegisterActiveObject" function.Registers the active instance of the specified object. Only works with out-of-process servers, in-process and
        /// local servers are cached by Ole.
        /// </summary>
        /// <param name="unknown">Object to be registered</param>
        /// <param name="refclsid">Class identifier (CLSID) of the active object</param>
        /// <param name="flags">How to register the object. Currently, pass 0 to indicate that other connections are unable to create new instances of the object, or ACTIVEOBJECT_WEAK to indicate that other connections can create new instances of the object. </param>
        /// <param name="pdwRegister">Token identifying the registered active object. You must later revoke that token to remove the object from the Ole registry. </param>
        /// <returns>HResult</returns>
        [DllImport("Oleaut32.dll",
                   EntryPoint = "RegisterActiveObject",
                   CallingConvention = CallingConvention.StdCall,
                   ExactSpelling = true,
                   CharSet = CharSet.Unicode)]
        private static extern uint NativeRegisterActiveObject(
            [MarshalAs(UnmanagedType.IUnknown)] object unknown,
            ref Guid refclsid,
            uint flags,
            out uint pdwRegister);

        /// <summary>
        /// Calls the native "RevokeActiveObject" function. Removes the active object with the specified token from the Ole registry.
        /// </summary>
        /// <param name="pdwRegister">Token identifying the active object to be removed from the Ole registry. You obtain this identifier by calling RegisterActiveObject. </param>
        /// <param name="reserved">Reserved; must be null. </param>
        /// <returns>HResult</returns>
        [DllImport("Oleaut32.dll",
                   EntryPoint = "RevokeActiveObject",
                   CallingConvention = CallingConvention.StdCall,
                   ExactSpelling = true,
                   CharSet = CharSet.Unicode)]
        private static extern uint NativeRevokeActiveObject(uint pdwRegister,
                                                       [MarshalAs(UnmanagedType.AsAny)]
                                                       object reserved);

        /// <summary>
        /// Seam of the running object table: where the host has put a table of its own into the
        /// application domain's data under this name (Mono has none), the three calls below use it
        /// instead of oleaut32.
        /// </summary>
        internal const string HostTableName = "RunningObjectTable";

        private static readonly Dictionary<uint, Guid> hostRegistrations = new Dictionary<uint, Guid>();

        private static uint lastHostRegistration;

        private static IDictionary<Guid, object> HostTable => AppDomain.CurrentDomain.GetData(HostTableName) as IDictionary<Guid, object>;

        internal static uint GetActiveObject(ref Guid clsId, ref uint reserved, out object pprot)
        {
            var table = HostTable;
            if (table == null)
            {
                return NativeGetActiveObject(ref clsId, ref reserved, out pprot);
            }

            lock (table)
            {
                // MK_E_UNAVAILABLE when nothing is registered under the class ID.
                return table.TryGetValue(clsId, out pprot) ? 0 : 0x800401E3;
            }
        }

        internal static uint RegisterActiveObject(object unknown, ref Guid refclsid, uint flags, out uint pdwRegister)
        {
            var table = HostTable;
            if (table == null)
            {
                return NativeRegisterActiveObject(unknown, ref refclsid, flags, out pdwRegister);
            }

            lock (table)
            {
                table[refclsid] = unknown;
                pdwRegister = ++lastHostRegistration;
                hostRegistrations[pdwRegister] = refclsid;
                return 0;
            }
        }

        internal static uint RevokeActiveObject(uint pdwRegister, object reserved)
        {
            var table = HostTable;
            if (table == null)
            {
                return NativeRevokeActiveObject(pdwRegister, reserved);
            }

            lock (table)
            {
                // E_INVALIDARG for a token that is not registered.
                if (!hostRegistrations.TryGetValue(pdwRegister, out var clsId) || !table.Remove(clsId))
                {
                    return 0x80070057;
                }

                hostRegistrations.Remove(pdwRegister);
                return 0;
            }
        }

        /// <summary>
        /// Gets the running Datev Telephony Module.
        /// </summary>
        /// <returns>Datev Telephony module.</returns>
        internal static IDatevCtiNotification GetDatevTelephonyModule()
        {
            // GetActiveObject requires the reserved argument to be zero; it is passed by reference
            // only to match this declaration.
            var reserved = (uint)0;
            var result = GetActiveObject(ref classIdDatevTelephony, ref reserved, out var ppv);
            // Any nonzero HRESULT means the telephony module is not running or not registered, so
            // callers get a DatevException instead of a null interface.
            if (result != 0)
            {
                throw new DatevException("Unable to retrieve DATEV telephony interface ({0}).", result);
            }

            // The "as" cast returns null when the running object does not implement
            // IDatevCtiNotification, so callers must still check the result for null.
            return ppv as IDatevCtiNotification;
        }

        /// <summary>
        /// Gets a instance of the Datev IpPbx Adapter. This instance is required for the communication with the DATEV Telephony.
        /// </summary>
        /// <param name="clientLineManager">Instance of the Common Line Manager.</param>
        /// <param name="contactDataStore">Instance of the Contact Data Store.</param>
        /// <param name="regKeyPath">Path of the registry key.</param>
        /// <param name="datevSettings">DATEV Settings.</param>
        /// <returns>Datev IP Pbx Adapter.</returns>
        internal static DatevIpPbxAdapter GetDatevIpPbxAdapter(ClientLineManagerWrapper clientLineManager, IContactDataRepository contactDataStore, string regKeyPath, DatevSettings datevSettings)
        {
            Tracer.TraceInformation("Datev > GetDatevIpPbxAdapter");
            var reserved = (uint)0;
            // An adapter already registered under the CTI Buddy class id is reused, so every
            // plug-in instance in this session shares one registered object.
            var result = GetActiveObject(ref classIdDatevCtiBuddy, ref reserved, out var newCtiBuddyAdapter);
            if (result == 0)
            {
                // The registered object may belong to a different process or product; only an
                // in-process DatevIpPbxAdapter is accepted here.
                if (newCtiBuddyAdapter is DatevIpPbxAdapter datevIpPbxAdapter)
                {
                    Tracer.TraceInformation("Datev > GetDatevIpPbxAdapter > Using existing adapter > RotRegisterId: {0}", datevIpPbxAdapter.RotRegisterId);
                    return datevIpPbxAdapter;
                }

                // A foreign object holding the class id blocks registration, so this fails rather
                // than registering a second adapter.
                throw new DatevException("Datev > GetDatevIpPbxAdapter > Existing adapter is not a DatevIpPbxAdapter");
            }

            var datevCtiBuddyAdapter = new DatevIpPbxAdapter();
            // The adapter is initialized before registration so that it is never visible in the
            // table in a half-built state.
            datevCtiBuddyAdapter.Initialize(clientLineManager, regKeyPath, datevSettings);
            // The token must be kept; UnRegisterDatevIpPbxAdapter needs it to revoke the entry,
            // and otherwise the entry stays until the process ends.
            datevCtiBuddyAdapter.RotRegisterId = RegisterDatevIpPbxAdapter(datevCtiBuddyAdapter);
            Tracer.TraceInformation("Datev > GetDatevIpPbxAdapter > Created new adapter > RotRegisterId: {0}", datevCtiBuddyAdapter.RotRegisterId);

            return datevCtiBuddyAdapter;
        }

        /// <summary>
        /// Registers the Datev IpPbxAdapter object at the active object table. If another active Datev IpPbxAdapter is found,
        /// an exception will be thrown.
        /// </summary>
        /// <param name="datevAdapter">DatevIpPbxAdapter instance to be registered.</param>
        /// <returns>RotRegisterId; Is used to be removed from ROT later.</returns>
        private static uint RegisterDatevIpPbxAdapter(IDatevCtiControl datevAdapter)
        {
            // Zero requests a strong registration, which holds a reference to the adapter until
            // the entry is revoked.
            var flags = (uint)0;
            // The class id comes from the adapter type's Guid attribute, so it must match
            // classIdDatevCtiBuddy for the lookup in GetDatevIpPbxAdapter to find it.
            var classId = datevAdapter.GetType().GUID;
            var result = RegisterActiveObject(datevAdapter, ref classId, flags, out var rotRegisterId);
            if (result != 0)
            {
                // A failed registration is reported as a conflict with another running CTI
                // software, although other HRESULTs end up here as well.
                throw new DatevException($"Another Datev CTI Buddy Software is already in use on this workstation.\n Please revoke this running modul first (HResult: {result}).");
            }

            return rotRegisterId;
        }

        /// <summary>
        /// Unregisters an registered Datev IpPbx Adapter instance from the Running Object Table using its register id.
        /// </summary>
        /// <param name="rotRegisterId">Register id which was returned when registering the adapter.</param>
        internal static void UnRegisterDatevIpPbxAdapter(uint rotRegisterId)
        {
            // The reserved argument is passed as 0, and any nonzero HRESULT is turned into an
            // exception.
            var result = RevokeActiveObject(rotRegisterId, 0);
            if (result != 0)
            {
                throw new DatevException($"COM Interface of DatevIpPbxAdapter could not be removed from the Running Object Table (HResult: {result})");
            }
        }
    }
}
