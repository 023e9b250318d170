using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
// ReSharper disable InconsistentNaming

namespace IpPbx.Client.Helpers
{
    /// <summary>
    /// 
    /// </summary>
    [SuppressUnmanagedCodeSecurity, SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass", Justification = "By design.")]
    public static class NativeMethods
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        public static extern uint GetCurrentThreadId();

        /// <summary>
        /// 
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetMessage(out MSG message, IntPtr handle, uint filterMin, uint filterMax);

        /// <summary>
        /// 
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool TranslateMessage(ref MSG message);

        /// <summary>
        /// 
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr DispatchMessage(ref MSG message);

        /// <summary>
        /// 
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool PostThreadMessage(uint threadId, uint msg, UIntPtr wParam, IntPtr lParam);

    }

    /// <summary>
    /// 
    /// </summary>
    [Flags]
    public enum ClsCtx : uint
    {
        /// <summary>
        /// 
        /// </summary>
        LocalServer = 0x4,
    }

    /// <summary>
    /// 
    /// </summary>
    [Flags]
    public enum RegCls : uint
    {
        /// <summary>
        /// Multiple-use. The class object is registered such that one class object handles all incoming activation requests for objects of that class. This value is appropriate to use with all DLLs and with those EXEs that were not launched by Service Control Manager (SCM).
        /// </summary>
        MultipleUse = 1,

        /// <summary>
        /// Used to register class objects under the CLSID that are in the process of being initialized, but are not yet ready to be instantiated. This flag allows clients to get a pointer to a class object for a CLSID regardless of whether the class object is ready to be instantiated. The class factory typically returns CO_E_SERVER_NOT_PAUSED whenever a client calls methods on it while the class object is not ready to be instantiated.
        /// </summary>
        Suspended = 4,
    }
}
