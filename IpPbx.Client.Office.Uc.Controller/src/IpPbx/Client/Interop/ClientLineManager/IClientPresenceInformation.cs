/*
 * Declares a COM dual interface for user presence: looking up a user's ids, name and status from a
 * string id, subscribing and unsubscribing by cookie, and fetching email addresses and status
 * names.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace IpPbx.Client.Interop.ClientLineManager
{
    [Guid("F8E55621-4C00-11D3-80BC-00105A653379"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IClientPresenceInformation
    {
        /// <summary>
        /// PreserveSig means each HRESULT comes back as the int result instead of being thrown, so
        /// callers must check it themselves.
        /// </summary>
        [PreserveSig, DispId(1)]
        [return: MarshalAs(UnmanagedType.Error)]
        int GetUserPresenceInfo([In] string bstrId, out int piUserId, out int piSiteId, out string pbstrUsername, out int piStatus, out string pbstrStatusText);

        [PreserveSig, DispId(2)]
        [return: MarshalAs(UnmanagedType.Error)]
        int SubscribeUserPresence([In] uint uiCookie, [In] int iUserId, [In] int iSiteId);

        [PreserveSig, DispId(3)]
        [return: MarshalAs(UnmanagedType.Error)]
        int UnsubscribeUserPresence([In] uint uiCookie, [In] int iUserId, [In] int iSiteId);

        [PreserveSig, DispId(4)]
        [return: MarshalAs(UnmanagedType.Error)]
        int GetOwnEmailAddress(out string pbstrEmailAddress);

        /// <summary>
        /// pvStatusNames arrives as a plain object (a COM VARIANT), so the caller must check and
        /// cast its type.
        /// </summary>
        [PreserveSig, DispId(5)]
        [return: MarshalAs(UnmanagedType.Error)]
        int GetStatusNames(out object pvStatusNames, out int piLocaleId);

        [PreserveSig, DispId(6)]
        [return: MarshalAs(UnmanagedType.Error)]
        int UnsubscribeAll([In] uint dwCookie);

        [PreserveSig, DispId(7)]
        [return: MarshalAs(UnmanagedType.Error)]
        int LookupUserEmailAddress([In] string bstrId);
    }
}
