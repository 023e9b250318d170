/*
 * Runs an out-of-process COM server for the add-in loader and implements the loader itself. Main
 * records its thread id in the QuitLock singleton, registers ClientAddInLoaderClassFactory
 * suspended, resumes it, and then pumps messages until WM_QUIT arrives. The factory builds a new
 * ClientAddInLoader for every activation; each instance takes one count on QuitLock and gives it
 * back once, on Dispose or at finalization. When the count drops to zero, Unlock posts WM_QUIT to
 * the recorded thread and the loop ends. Loader calls are forwarded to a DialerCore created by
 * Initialize; before that, and after UnInitialize, each forwarding method returns E_FAIL with its
 * out values set to defaults.
 */
using System;
using System.Diagnostics;
using IpPbx.Client.Helpers;
using IpPbx.Client.Interfaces;
using OutlookAccessLib;
using Properties = IpPbx.Client.Plugin.Outlook.Properties;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using TorroTia.Tracing;

namespace IpPbx.Client.Plugin.Outlook
{
    /// <summary>
    /// 
    /// </summary>
    [ComVisible(true)]
    [Guid("f8e5536f-4c00-11d3-80bc-00105a653379")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ClientAddInLoader
       : IDisposable
       , IClientAddInLoader
       , IClientResolverAddIn
       , ICalenderSearchAddIn
       , ICalenderSearchAddIn2
       , IClientContactAddIn
       , IClientJournalAddIn
       , IFulltextSearchAddIn
       , IContactDataPlugin
    {
        /// <summary>
        /// A single trace source shared by all instances; the constructor and the finalizer path
        /// both log the quit-lock count to it.
        /// </summary>
        static private STraceInfo log = new STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"), typeof(ClientAddInLoader), true);
        /// <summary>
        /// The counter is shared with other instances (QuitLock.Instance when the factory builds
        /// the loader); null means this instance neither locks nor unlocks.
        /// </summary>
        private readonly IQuitLock refCounter;
        /// <summary>
        /// Stays 0 until the public Dispose has unlocked once, then becomes 1; the exchange on it
        /// keeps a second Dispose from unlocking again.
        /// </summary>
        private int quitLockReleased;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="comObjCounter"></param>
        public ClientAddInLoader(IQuitLock comObjCounter = null)
        {
            this.refCounter = comObjCounter;
            // With no counter the logged count is -1; with QuitLock it is the count after this
            // increment, for example 1 for the first live instance.
            int refCount = this.refCounter?.Lock() ?? -1;
            log.TraceInfo($"ClientAddInLoader.Constructor > new COM Object count is {refCount}");
        }
        /// <summary>
        /// The finalizer releases the quit lock unless Dispose already did; see Dispose(bool).
        /// </summary>
        ~ClientAddInLoader()
        {
            Dispose(false);
        }

        #region IClientAddInLoader Implementation
        /// <summary>
        /// Null until Initialize succeeds and again after UnInitialize or Dispose; every forwarding
        /// method checks it first.
        /// </summary>
        private DialerCore impl;

        public int Initialize(int reserved)
        {
            log.TraceInfo("ClientAddInLoader.Initialize()");
            try
            {
                // If the DialerCore constructor throws, impl is not assigned, the exception is
                // logged and the caller gets E_FAIL.
                impl = new DialerCore();
                return WinApi.S_OK;
            }
            catch (Exception e)
            {
                log.TraceException(e, true);
            }
            return WinApi.E_FAIL;
        }

        /// <summary>
        /// Returns the same name as GetContactDataPluginName.
        /// </summary>
        public int GetName(out string name)
        {
            if (null == impl)
            {
                name = string.Empty;
                return WinApi.E_FAIL;
            }

            return impl.GetContactDataPluginName(out name);
        }

        public int GetVersion(out string version)
        {
            if (null == impl)
            {
                version = string.Empty;
                return WinApi.E_FAIL;
            }

            return impl.GetVersion(out version);
        }

        public int UnInitialize(int reserved)
        {
            log.TraceInfo("ClientAddInLoader.UnInitialize()");
            try
            {
                // Disposes only the DialerCore; the quit-lock count is not given back here, so the
                // process stays up until this object is finalized or its public Dispose runs.
                this.Dispose(true);
            }
            catch(Exception e)
            {
                log.TraceException(e, true);
            }

            // S_OK is returned even when disposal threw, because the exception is only logged.
            return WinApi.S_OK;
        }

        #endregion

        #region Resolver Implementation
        public int ResolveNumber(string number, out string name)
        {
            // name is set before the check so that a loader without a DialerCore still returns a
            // defined out value.
            name = string.Empty;

            if (null == impl) return WinApi.E_FAIL;

            return impl.ResolveNumber(number, out name);
        }

        public int GetPreferredNumberStyle(out int preferredNumberStyle)
        {
            preferredNumberStyle = 0;

            if (null == impl) return WinApi.E_FAIL;

            return impl.GetPreferredNumberStyle(out preferredNumberStyle);
        }


        public int FreeBusy(string name, out int currentState, out double currentStateTill, out int nextState, out double nextStateTill)
        {
            if (null == impl)
            {
                currentState = (int)StateEnum.Unknown;
                // Without a DialerCore, both states are Unknown and both end times are the current
                // local time as an OLE Automation date, whereas GetFreeBusyInfo falls back to
                // zeros.
                currentStateTill = DateTime.Now.ToOADate();

                nextState = (int)StateEnum.Unknown;
                nextStateTill = currentStateTill;

                return WinApi.E_FAIL;
            }

            return impl.FreeBusy(name, out currentState, out currentStateTill, out nextState, out nextStateTill);
        }

        #endregion

        #region PhoneDialer Implementation

        public int ResolveRecipient(string searchString, out string resolvedName, out string resolvedEMailAddress, out bool isResolved, out bool isExchangeUser, bool showDetails)
        {
            if (null == impl)
            {
                resolvedName = string.Empty;
                resolvedEMailAddress = string.Empty;
                isResolved = false;
                isExchangeUser = false;
                return WinApi.E_FAIL;
            }

            return impl.ResolveRecipient(searchString, out resolvedName, out resolvedEMailAddress, out isResolved, out isExchangeUser, showDetails);
        }

        public int CreateMeetingRequest(string recipient, string subject, string body)
        {
            if (null == impl) return WinApi.E_FAIL;

            return impl.CreateMeetingRequest(recipient, subject, body);
        }

        public int OpenCalendar(string recipient)
        {
            if (null == impl) return WinApi.E_FAIL;

            return impl.OpenCalendar(recipient);
        }

        public int CreateTaskRequest(string recipient, string subject, string body)
        {
            if (null == impl) return WinApi.E_FAIL;

            return impl.CreateTaskRequest(recipient, subject, body);
        }

        public int CreateEMail(string recipient, string subject, string body)
        {
            if (null == impl) return WinApi.E_FAIL;

            return impl.CreateEMail(recipient, subject, body);
        }

        public int IsOfficeRunning(out bool bRunning)
        {
            if (null == impl)
            {
                bRunning = false;
                return WinApi.E_FAIL;
            }

            return impl.IsOfficeRunning(out bRunning);
        }

        public int HasAppointment(string name, out double pEndTime, out bool pIsPrivate, out int pType, out string pSubject)
        {
            if (null == impl)
            {
                pEndTime = 0.0;
                pIsPrivate = false;
                pType = (int)StateEnum.Unknown;
                pSubject = string.Empty;

                return WinApi.E_FAIL;
            }

            return impl.HasAppointment(name, out pEndTime, out pIsPrivate, out pType, out pSubject);
        }

        public int GetPluginInformation(out string pName, out string pVersion)
        {
            if (null == impl)
            {
                pName = string.Empty;
                pVersion = string.Empty;
                return WinApi.E_FAIL;
            }

            return impl.GetPluginInformation(out pName, out pVersion);
        }

        #endregion

        #region ClientContactAddInLoader Implementation


        public int ShowContact(string number, string name, bool createIfDoesNotExist, bool popUp)
        {
            if (null == impl) return WinApi.E_FAIL;

            return impl.ShowContact(number, name, createIfDoesNotExist, popUp);
        }

        public int CreateJournalEntry(string subject, string body, int duration, string charging, double startDate, bool popUp)
        {
            if (null == impl) return WinApi.E_FAIL;

            return impl.CreateJournalEntry(subject, body, duration, charging, startDate, popUp);
        }


        #endregion

        #region Fulltext search

        /// <summary>
        /// searchResultCollection is passed to DialerCore as a plain object, with no check on it
        /// here.
        /// </summary>
        public int FulltextSearchInContacts(string searchText, bool enableSearchInNumbers, object searchResultCollection)
        {
            if (null == impl)
            {
                return WinApi.E_FAIL;
            }

            return impl.FulltextSearchInContacts(searchText, enableSearchInNumbers, searchResultCollection);
        }

        #endregion

        #region ComVisible Register/Unregister methods
        [EditorBrowsable(EditorBrowsableState.Never), ComRegisterFunction]
        static public void Register(Type t)
        {
            try
            {
                // Called by the registration tool while it registers the assembly; the type is
                // handed to ComHelper for local-server registration.
                ComHelper.RegAsmRegisterLocalServer(t);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // The message is printed and the exception rethrown so that the failure reaches
                // the registration caller.
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), ComUnregisterFunction]
        static public void Unregister(Type t)
        {
            try
            {
                ComHelper.RegAsmUnRegisterLocalServer(t);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw;
            }
        }
        #endregion

        #region IDisposable

        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (null != impl) impl.Dispose();
            // Clearing impl makes later forwarding calls return E_FAIL instead of using a disposed
            // DialerCore.
            impl = null;

            // Only the finalizer path and the public Dispose release the quit lock, so an instance
            // that is not disposed keeps its count until the GC collects it. The timer in Program
            // forces collections for this.
            if (!disposing)
            {
                int refCount = this.refCounter?.Unlock() ?? -1;
                log.TraceInfo($"ClientAddInLoader.Destructor > new COM Object count is {refCount}");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Exchange returns the previous flag, so only the first Dispose unlocks; calling
            // Dispose twice unlocks once.
            if (System.Threading.Interlocked.Exchange(ref quitLockReleased, 1) == 0)
            {
                int refCount = this.refCounter?.Unlock() ?? -1;
                log.TraceInfo($"ClientAddInLoader.Dispose > new COM Object count is {refCount}");
            }
            // The finalizer then does not run, so Dispose(false) cannot unlock a second time.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IContactDataPlugin
        public int GetContactDataPluginID(out string pluginID)
        {
            if (null == impl)
            {
                pluginID = string.Empty;
                return WinApi.E_FAIL;
            }

            return impl.GetContactDataPluginID(out pluginID);
        }

        public int GetContactDataPluginName(out string name)
        {
            if (null == impl)
            {
                name = string.Empty;
                return WinApi.E_FAIL;
            }

            return impl.GetContactDataPluginName(out name);
        }

        public int GetContactByID(string contactID, out object contact)
        {
            if (null == impl)
            {
                contact = null;
                return WinApi.E_FAIL;
            }

            return impl.GetContactByID(contactID, out contact);
        }

        public int SearchContacts(string searchString, out object val)
        {
            if (null == impl)
            {
                val = null;
                return WinApi.E_FAIL;
            }

            return impl.SearchContacts(searchString, out val);
        }


        public int GetFreeBusyInfo(string contactId, out int currentState, out double currentStateTill, out int nextState, out double nextStateTill)
        {
            if (null == impl)
            {
                currentState = 0;
                currentStateTill = 0.0;

                nextState = 0;
                nextStateTill = 0.0;
                return WinApi.E_FAIL;
            }

            return impl.GetFreeBusyInfo(contactId, out currentState, out currentStateTill, out nextState, out nextStateTill);
        }

        public int ResolveRecipientById(string contactId, out string resolvedName, out string resolvedEMailAddress, out bool isResolved, out bool isRealUser)
        {
            if (null == impl)
            {
                // Unlike the other fallbacks, the strings here are null rather than empty.
                resolvedName = null;
                resolvedEMailAddress = null;
                isResolved = false;
                isRealUser = false;
                return WinApi.E_FAIL;
            }

            return impl.ResolveRecipientById(contactId, out resolvedName, out resolvedEMailAddress, out isResolved, out isRealUser);
        }

        public int ShowContactEx(string contactId)
        {
            if (null == impl) return WinApi.E_FAIL;

            return impl.ShowContactEx(contactId);
        }

        #endregion
    }

    /// <summary>
    /// This is the factory, which handles the instance creation for our server
    /// </summary>
    class ClientAddInLoaderClassFactory : IClassFactory
    {
        /// <summary>
        /// Traces under the ClientAddInLoader type, so factory messages appear alongside the
        /// loader's own.
        /// </summary>
        static private readonly STraceInfo Log = new STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"), typeof(ClientAddInLoader), true);

        public int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject)
        {
            Log.TraceInfo("ClientAddInLoaderClassFactory.CreateInstance called");
            // Cleared first so that it is zero whenever an exception leaves the method.
            ppvObject = IntPtr.Zero;
            if (pUnkOuter != IntPtr.Zero)
            {
                // Aggregation is refused: ThrowExceptionForHR throws for this failure code, and
                // COM interop hands the exception's HRESULT back to the caller.
                Marshal.ThrowExceptionForHR(WinApi.CLASS_E_NOAGGREGATION);
            }

            // The class GUID, IDispatch and IUnknown are all answered with the IClientAddInLoader
            // pointer; any other IID fails with E_NOINTERFACE.
            if (riid == typeof (ClientAddInLoader).GUID
                || riid == new Guid("00020400-0000-0000-C000-000000000046") // IDispatch
                || riid == new Guid("00000000-0000-0000-C000-000000000046")) // IUnknown
            {
                // Creates a new loader per call, and each one takes a QuitLock count; the returned
                // interface pointer carries a reference that the COM caller now owns.
                ppvObject = Marshal.GetComInterfaceForObject(new ClientAddInLoader(QuitLock.Instance), typeof (IClientAddInLoader));
            }
            else
            {
                Marshal.ThrowExceptionForHR(WinApi.E_NOINTERFACE);
            }
            Log.TraceInfo("ClientAddInLoaderClassFactory.CreateInstance OK");
            return WinApi.S_OK;
        }

        public int LockServer(bool fLock)
        {
            // fLock is ignored; server lifetime depends only on the QuitLock count.
            return WinApi.S_OK;
        }
    }

    /// <summary>
    /// http://www.developerfusion.com/article/84338/making-your-dotnet-application-com-friendly/
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Set under SyncRoot, so a second call to Main returns at once while the first is running.
        /// </summary>
        static bool isRunning;
        /// <summary>
        /// Registration cookie from CoRegisterClassObject; zero means there is nothing to revoke.
        /// </summary>
        static uint cookieLoader;
        static readonly object SyncRoot = new object();

        static private readonly STraceInfo Log = new STraceInfo(new TraceSwitch("Outlook", "Outlook", "2"), typeof(ClientAddInLoader), true);

        /// <summary>
        /// Held in a static field so the timer stays referenced while the loop runs.
        /// </summary>
        static private System.Threading.Timer gcTimer;

        /// <summary>
        /// 
        /// </summary>
        [STAThread]
        static void Main()
        {
            lock (SyncRoot)
            {
                if (isRunning)
                {
                    return;
                }
                isRunning = true;
            }

            try
            {
                // Recorded before the class object is registered, so any instance that later drops
                // the count to zero posts WM_QUIT to this thread.
                QuitLock.Instance.MainThreadId = NativeMethods.GetCurrentThreadId();

                // On a failed registration Main returns without entering the loop; PostMessageLoop
                // does not run because its try has not started.
                if (!PreMessageLoop())
                    return;

                try
                {
                    MSG message;
                    // GetMessage returns false when it retrieves WM_QUIT, which ends the loop;
                    // pumping on this STA thread also delivers incoming COM calls to the factory
                    // and the loaders.
                    while (NativeMethods.GetMessage(out message, IntPtr.Zero, 0, 0))
                    {
                        NativeMethods.TranslateMessage(ref message);
                        NativeMethods.DispatchMessage(ref message);
                    }
                }
                finally
                {
                    // Runs even if dispatching throws, so the class object is revoked and the
                    // timer stopped.
                    PostMessageLoop();
                }
            }
            finally
            {
                isRunning = false;
            }
        }

        static private bool PreMessageLoop()
        {
            Log.TraceInfo("PreMessageLoop", "()");
            var ver = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            Log.TraceInfo("PreMessageLoop", "ProductVersion: " + ver.ProductVersion);

            var cid = typeof (ClientAddInLoader).GUID;
            // Registered as suspended and multiple-use: one factory serves every activation, and
            // none is served until CoResumeClassObjects below.
            int rc = ComNative.CoRegisterClassObject(
                 ref cid,
                 new ClientAddInLoaderClassFactory(),
                 ClsCtx.LocalServer,
                 RegCls.MultipleUse | RegCls.Suspended,
                 out cookieLoader);

            // Any nonzero code is treated as failure, success codes included.
            if (rc != 0)
            {
                Log.TraceError("PreMessageLoop", $"CoRegisterClassObject failed w / err 0x{rc:X}");
                return false;
            }

            rc = ComNative.CoResumeClassObjects();
            if (rc != 0)
            {
                // Undoes the registration so that a failed resume leaves no class object
                // registered.
                if (cookieLoader != 0) ComNative.CoRevokeClassObject(cookieLoader);
                Log.TraceError("PreMessageLoop", $"CoResumeClassObjects failed w/err 0x{rc:X}");
                return false;
            }

            Log.TraceInfo("PreMessageLoop", "Starting Garbage Collection timer");
            // The first collection runs after 5000 ms and then every 5000 ms, so loaders released
            // by COM clients without Dispose become eligible for finalization and give their count
            // back.
            gcTimer = new System.Threading.Timer(obj =>
            {
                GC.Collect();
            }, null, 5000, 5000);

            Log.TraceInfo("PreMessageLoop", "OK");
            return true;
        }

        static private void PostMessageLoop()
        {
            Log.TraceInfo("PostMessageLoop", "()");
            // Revoked first so that no new activation arrives while the process shuts down.
            if (cookieLoader != 0) ComNative.CoRevokeClassObject(cookieLoader);

            if (null != gcTimer)
            {
                gcTimer.Dispose();
                gcTimer = null;
            }

            System.Threading.Thread.Sleep(1000);

            Log.TraceInfo("PostMessageLoop", "OK");
        }
    }

    /// <summary>
    /// 
    /// </summary>
    public class QuitLock
       : IQuitLock
    {
        /// <summary>
        /// 
        /// </summary>
        public uint MainThreadId { get; set; }

        /// <summary>
        /// Number of live locks; changed only through Interlocked.
        /// </summary>
        private int lockCount;

        /// <summary>
        /// The constructor is private, so Instance is the only QuitLock and all loaders share one
        /// count.
        /// </summary>
        private QuitLock() { }

        /// <summary>
        /// 
        /// </summary>
        public static QuitLock Instance { get; } = new QuitLock();

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public int Lock()
        {
            // Returns the count after the increment.
            return System.Threading.Interlocked.Increment(ref lockCount);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public int Unlock()
        {
            int refCount = System.Threading.Interlocked.Decrement(ref lockCount);

            // Only the transition to exactly zero posts WM_QUIT: with two loaders, the unlocks
            // give 1 and then 0, and the second one posts; a count below zero posts nothing.
            if (refCount == 0)
            {
                // The target is the thread recorded in Main, whose GetMessage loop then ends.
                NativeMethods.PostThreadMessage(MainThreadId, WinApi.WM_QUIT, UIntPtr.Zero, IntPtr.Zero);
            }

            return refCount;
        }
    }
}
