using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace IpPbx.Client.Helpers
{
    /// <summary>The Win32 and COM constants the local server uses.</summary>
    public static class WinApi
    {
        public const int S_OK = 0;
        public const int E_FAIL = unchecked((int)0x80004005);
        public const int E_NOINTERFACE = unchecked((int)0x80004002);
        public const int CLASS_E_NOAGGREGATION = unchecked((int)0x80040110);
        public const uint WM_QUIT = 0x0012;
    }

    /// <summary>A message of the thread's message queue (Win32 MSG).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MSG
    {
        public IntPtr hwnd;
        public uint message;
        public UIntPtr wParam;
        public IntPtr lParam;
        public uint time;
        public POINT pt;
    }

    /// <summary>Counts the live COM objects of the local server; the last Unlock ends it.</summary>
    public interface IQuitLock
    {
        int Lock();

        int Unlock();
    }

    /// <summary>Class object registration of a COM local server (ole32).</summary>
    public static class ComNative
    {
        [DllImport("ole32.dll")]
        public static extern int CoRegisterClassObject(ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnk, ClsCtx dwClsContext, RegCls flags, out uint lpdwRegister);

        [DllImport("ole32.dll")]
        public static extern int CoResumeClassObjects();

        [DllImport("ole32.dll")]
        public static extern int CoRevokeClassObject(uint dwRegister);
    }

    /// <summary>What RegAsm does not write for a local server: the LocalServer32 entry with this executable, in place of InprocServer32.</summary>
    public static class ComHelper
    {
        public static void RegAsmRegisterLocalServer(Type t)
        {
            using (var clsid = Registry.ClassesRoot.CreateSubKey(@"CLSID\" + t.GUID.ToString("B")))
            {
                clsid.DeleteSubKeyTree("InprocServer32", false);
                using (var server = clsid.CreateSubKey("LocalServer32"))
                {
                    server.SetValue(string.Empty, t.Assembly.Location);
                }
            }
        }

        public static void RegAsmUnRegisterLocalServer(Type t)
        {
            using (var clsid = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + t.GUID.ToString("B"), true))
            {
                clsid?.DeleteSubKeyTree("LocalServer32", false);
            }
        }
    }

    /// <summary>Finds the class registered under a class id. A managed class of a loaded assembly that carries that [Guid]
    /// answers first, as the registry's class entry would (the host hands its classes in this way); otherwise the COM
    /// registry is asked, which Mono does not have.</summary>
    public static class ComClasses
    {
        public static Type GetTypeFromCLSID(Guid clsid)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.IsDynamic ? Type.EmptyTypes : assembly.GetExportedTypes();
                }
                catch (Exception)
                {
                    continue;
                }

                foreach (var type in types)
                {
                    if (type.IsClass && !type.IsAbstract && !type.IsImport && type.IsDefined(typeof(GuidAttribute), false) && type.GUID == clsid)
                    {
                        return type;
                    }
                }
            }

            return Type.GetTypeFromCLSID(clsid);
        }
    }
}
