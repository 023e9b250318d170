/*
 * Declares the COM contract for the hosting side of a collaboration session, with the same state,
 * invitation string and name members as the attendee contract. It also adds invitation text,
 * opening and closing, pausing and resuming, and a notice of whether an invitation was accepted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CollaborationToolPluginInterface
{
    [ComImport]
    [Guid("979656BF-4DB5-4F2E-9AAE-A57977A540E5")]
    public interface ICollaborationSession
    {
        [DispId(1)]
        SessionStates State { [DispId(1)] get; }
        [DispId(2)]
        string InvitationString { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string Name { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(4)]
        string InvitationText { [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The accepted flag travels as a plain int, not as a marshaled bool.
        /// </summary>
        [DispId(5)]
        void InvitationAccepted([In]int bAccepted);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        int Open();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        void Close();

        [DispId(8)]
        void Pause();

        [DispId(9)]
        void Resume();
    }
}
