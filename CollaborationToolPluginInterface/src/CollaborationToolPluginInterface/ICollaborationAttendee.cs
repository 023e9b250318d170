/*
 * Declares the COM contract for the joining side of a collaboration session. An attendee reports
 * its state and invitation string, connects with an invitation string, and can disconnect, pause
 * and resume.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CollaborationToolPluginInterface
{
    [ComImport]
    [Guid("62F0D734-8358-43A3-A89B-92B2F2A62877")]
    public interface ICollaborationAttendee
    {
        [DispId(1)]
        SessionStates State { [DispId(1)] get; }
        [DispId(2)]
        string InvitationString { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string Name { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The runtime passes the invitation to the COM object as a BSTR and returns its int result
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        int Connect([In, MarshalAs(UnmanagedType.BStr)] string bstrInvitationString);

        [DispId(5)]
        void Disconnect();

        [DispId(6)]
        void Pause();

        [DispId(7)]
        void Resume();
    }
}
