/*
 * Acts as the COM add-in object that makes this component the current user's default IM provider
 * and starts the presence controller. On Initialize it optionally registers a type library, writes
 * the IM Providers registry values, initializes PresenceController and exposes
 * LyncUCOfficeIntegration to out-of-process COM clients. UnInitialize undoes these steps in
 * roughly reverse order. Progress is published in the UpAndRunning DWORD: 1 while starting, 2 when
 * running, 0 after a failure or shutdown. runningWithLync32Bit and registrationCookie carry state
 * from Initialize to UnInitialize, and the static trace objects are shared with PresenceController
 * and Settings.
 */
namespace IpPbx.Client.Office.Uc
{
    using System;
    using System.Xml;
    using IpPbx.Client.Interop.ClientLineManager;

    /// <summary>
    /// Client add-in that integrates with Office Communicator and Lync
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(true)]
    [global::System.Runtime.InteropServices.Guid("f8e55623-4c00-11d3-80bc-00105a653379")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class PlugIn :
        IClientAddInLoader,
        IDisposable
    {
        #region Public properties

        /// <summary>
        /// Settings reads this property when its type is first initialized, so it picks up whatever
        /// value is here at that moment. That is why InitializeTracing runs in the constructor
        /// before anything else.
        /// </summary>
        public static System.Diagnostics.TraceSwitch TraceSwitch { get; private set; }

        [CLSCompliant(false)]
        public static TorroTia.Tracing.STraceInfo Trace { get; private set; }


        /// <summary>
        /// Resolves to the temp directory, then the OEMName setting from Settings.Get, then Traces.
        /// Reading it initializes Settings if nothing has done so yet.
        /// </summary>
        public static string TracePath
        {
            get
            {
                // TraceFiles are written separate from the installation directory in a writable folder inside the user's temp directory
                return System.IO.Path.Combine(System.IO.Path.GetTempPath(), IpPbx.Client.Office.Uc.Properties.Settings.Default.Get("OEMName"), "Traces");
            }
        }
        #endregion


        #region Initialization

        /// <summary>
        /// Builds the shared TraceSwitch and Trace from a level read out of the assembly's own
        /// .config file, falling back to Warning. Any failure is swallowed, so Trace can stay null.
        /// </summary>
        private static void InitializeTracing()
        {
            // Returns true only when the OfficeUC switch value parses as an integer from 0 to 4.
            // Any exception, such as a missing file or node, gives false and a null level.
            static bool XmlFileAccess(string configPath, out string traceLevel)
            {
                try
                {
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(configPath))
                    {
                        XmlReader reader = XmlReader.Create(fs);
                        XmlDocument doc = new XmlDocument();
                        doc.Load(reader);

                        // If the switch element or its value attribute is missing, this line
                        // throws, and the empty catch below turns that into a false result.
                        traceLevel = doc.SelectSingleNode("/configuration/system.diagnostics/switches/add[@name='OfficeUC']").Attributes["value"].Value;

                        // 0 to 4 is the numeric range of System.Diagnostics.TraceLevel, from Off
                        // to Verbose. For example, "3" is accepted, while "Verbose" or "7" falls
                        // back to Warning.
                        if (int.TryParse(traceLevel, out int intVal) && intVal >= 0 && intVal <= 4)
                        {
                            return true;
                        }
                    }
                }
                catch
                {
                }
                traceLevel = null;
                return false;
            }

            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string executingAssemblyName = executingAssembly.GetName().Name;
            // Uses the assembly's own config rather than the host process's config. For example,
            // ...\Plugins\X.dll becomes ...\Plugins\X.dll.config.
            string configFilePath = $@"{executingAssembly.Location}.config";

            string traceSwitchSetting = System.Diagnostics.TraceLevel.Warning.ToString();
            bool setSuccessfull = XmlFileAccess(configFilePath, out traceSwitchSetting);

            // The out parameter has already overwritten the default with null on failure, so
            // Warning must be assigned again here.
            if (!setSuccessfull)
            {
                traceSwitchSetting = System.Diagnostics.TraceLevel.Warning.ToString();
            }

            try
            {
                // The display name matches the add[@name='OfficeUC'] switch read above. The
                // setting is either a digit string such as "3" or the level name "Warning".
                TraceSwitch = new System.Diagnostics.TraceSwitch("OfficeUC", executingAssemblyName, traceSwitchSetting);
                // PresenceController gets the switch here, before Initialize calls
                // PresenceController.Instance.Initialize.
                IpPbx.Client.Office.Uc.Controller.PresenceController.TraceSwitch = PlugIn.TraceSwitch;
                Trace = new TorroTia.Tracing.STraceInfo(PlugIn.TraceSwitch, typeof(PlugIn), false);

                // AutoFlush must be set explicitly!!
                System.Diagnostics.Trace.AutoFlush = true;

                if (setSuccessfull)
                {
                    Trace.Trace(nameof(InitializeTracing), $"Trace Level: {Trace.TraceSwitch.Level}");
                }
                else
                {
                    Trace.TraceError(nameof(InitializeTracing), $"Trace Level read failed. Using default: {Trace.TraceSwitch.Level}");
                }
            }
            catch
            {
                // Ignore if we can't Initialize the Tracing
            }
        }

        #endregion


        #region IComponent implementation
        /// <summary>
        /// Set true only after every Initialize step succeeds, and cleared at the start of
        /// UnInitialize and on any Initialize failure.
        /// </summary>
        public bool IsInitialized { get; private set; }
        private const string ImProvidersRegistryKey = @"Software\IM Providers";
        private const string CommunicatorRegistryKey = @"Software\IM Providers\Communicator";
        private const string LyncRegistryKey = @"Software\IM Providers\Lync";
        private const string DefaultImAppKeyName = "DefaultImApp";
        private const string DefaultImAppValueName = "IpPbxClientOfficeUc";
        /// <summary>
        /// Holds the UpAndRunning DWORD that other processes can read to see the add-in's state: 0,
        /// 1 or 2.
        /// </summary>
        private const string UpAndRunningRegistryKey = @"Software\IM Providers\IpPbxClientOfficeUc";
        private const string UpAndRunningKeyName = "UpAndRunning";
        private bool disposed = false;
        /// <summary>
        /// Stays 0 until RegisterLyncComServer succeeds. UnregisterLyncComServer treats 0 as
        /// "nothing registered".
        /// </summary>
        private int registrationCookie;
        /// <summary>
        /// Decided in Initialize and read again in UnInitialize, so both calls make the same choice
        /// about registering or unregistering the type library.
        /// </summary>
        private bool runningWithLync32Bit;
        public string TlbPath
        {
            get
            {
                return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", "Unified Collaboration API.tlb");
            }
        }

        /// <summary>
        /// Only sets up tracing. All registry and COM work waits for Initialize.
        /// </summary>
        public PlugIn()
        {
            IsInitialized = false;

            InitializeTracing();
        }

        ~PlugIn()
        {
            this.Dispose(false);
        }

        private void RegisterLyncComServer()
        {
            Trace.TraceInfo("RegisterLyncComServer", "()");
            System.Runtime.InteropServices.RegistrationServices registrationServices = new System.Runtime.InteropServices.RegistrationServices();
            // LocalServer with MultipleUse lets any number of out-of-process COM clients create
            // LyncUCOfficeIntegration objects served from this process. The returned cookie is the
            // only handle that can revoke the registration.
            registrationCookie = registrationServices.RegisterTypeForComClients(
                typeof(global::IpPbx.Client.Office.Uc.Proxy.LyncUCOfficeIntegration),
                System.Runtime.InteropServices.RegistrationClassContext.LocalServer, System.Runtime.InteropServices.RegistrationConnectionType.MultipleUse);
            Trace.TraceInfo("RegisterLyncComServer", "() done");
        }

        private void UnregisterLyncComServer()
        {
            Trace.TraceInfo("UnregisterLyncComServer", "()");
            // Avoids revoking a registration that never happened, for example when Initialize
            // failed before reaching RegisterLyncComServer.
            if (registrationCookie == 0)
            {
                Trace.TraceInfo("UnregisterLyncComServer", "() registration Cookie is null");
                Trace.TraceInfo("UnregisterLyncComServer", "() done");
                return;

            }
            System.Runtime.InteropServices.RegistrationServices registrationServices = new System.Runtime.InteropServices.RegistrationServices();
            registrationServices.UnregisterTypeForComClients(registrationCookie);
            Trace.TraceInfo("UnregisterLyncComServer", "() done");
        }
        /// <summary>
        /// Reports whether the given HKLM subkey exists in the 32-bit registry view, or the 64-bit
        /// view when check64Bit is set. Any registry error counts as not installed.
        /// </summary>
        private bool IsMSMessagingInstalled(string messagingKey, bool check64Bit = false)
        {
            Trace.TraceInfo("IsMSMessagingInstalled", "()");

            try
            {
                Microsoft.Win32.RegistryKey registryKeyTest = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, check64Bit == true ? Microsoft.Win32.RegistryView.Registry64 : Microsoft.Win32.RegistryView.Registry32);
                Microsoft.Win32.RegistryKey registryKey = null;
                Trace.TraceInfo("IsMSMessagingInstalled", $"Checking {messagingKey} key for {check64Bit}");
                registryKey = registryKeyTest.OpenSubKey(messagingKey);

                if (registryKey != null)
                {
                    return true;
                }
            }
            catch (Exception)
            {
                Trace.TraceError("IsMSMessagingInstalled", $"Failed to get {messagingKey} key!");
            }

            Trace.TraceInfo("IsMSMessagingInstalled", "() done");
            return false;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="reserved"></param>
        /// <returns>HRESULT</returns>
        public int Initialize(int reserved)
        {
            Trace.TraceInfo(nameof(Initialize), $"({reserved})");
            int returnCode = 0;
            Microsoft.Win32.RegistryKey registryKey = null;
            Microsoft.Win32.RegistryKey registryUpAndRunningKey = null;
            // Both checks use the default 32-bit view. If either the Communicator key or the Lync
            // key exists, the per-user type library registration is skipped.
            runningWithLync32Bit = IsMSMessagingInstalled(CommunicatorRegistryKey) || IsMSMessagingInstalled(LyncRegistryKey);
            try
            {
                #region get a COM visible TLB
                if (!runningWithLync32Bit)
                {
                    // Registers the type library per user, so no admin rights are needed.
                    IpPbx.Client.TypeLibHandling.InterfacesInTlb.Register(TlbPath);
                }
                
                #endregion get a COM visible TLB

                #region Register 'IM Providers' registry key
                // Selects this component as DefaultImApp under HKCU\Software\IM Providers.
                registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ImProvidersRegistryKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                registryKey.SetValue(DefaultImAppKeyName, DefaultImAppValueName, Microsoft.Win32.RegistryValueKind.String);
                registryKey.Flush();
                #endregion Register 'IM Providers' registry key

                #region Write UpAndRunning key
                registryUpAndRunningKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(UpAndRunningRegistryKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                // 1 marks "starting". It is raised to 2 only after the presence controller and COM
                // server are up.
                registryUpAndRunningKey.SetValue(UpAndRunningKeyName, 1, Microsoft.Win32.RegistryValueKind.DWord);
                registryUpAndRunningKey.Flush();
                #endregion Write UpAndRunning key

                // Must follow the registry writes and come before the COM server registration, so
                // clients that create LyncUCOfficeIntegration find the controller already
                // initialized.
                IpPbx.Client.Office.Uc.Controller.PresenceController.Instance.Initialize();
                // Expose the Automation COM interface
                this.RegisterLyncComServer();

                #region Write UpAndRunning key
                registryUpAndRunningKey.SetValue(UpAndRunningKeyName, 2, Microsoft.Win32.RegistryValueKind.DWord);
                registryUpAndRunningKey.Flush();
                #endregion Write UpAndRunning key
                IsInitialized = true;
            }
            catch (Exception ex)
            {
                IsInitialized = false;
                Trace.TraceException(ex);

                // If the failure came before the UpAndRunning key was opened, the key is still
                // null here. The resulting exception is swallowed, and the DWORD keeps its
                // previous value.
                try
                {
                    #region Write UpAndRunning key
                    registryUpAndRunningKey.SetValue(UpAndRunningKeyName, 0, Microsoft.Win32.RegistryValueKind.DWord);
                    registryUpAndRunningKey.Flush();
                    #endregion Write UpAndRunning key
                }
                catch
                {
                    // ignore and return the initial E_FAIL
                }
                // E_FAIL. Every failure, whatever its cause, is reported with this single HRESULT.
                returnCode = unchecked((int)0x80004005);
            }
            finally
            {
                // Runs on both paths so the registry handles are released even when a step throws.
                if (registryKey != null) registryKey.Close();
                if (registryUpAndRunningKey != null) registryUpAndRunningKey.Close();
            }

            Trace.TraceInfo(nameof(Initialize), $"({reserved}) done");
            return returnCode;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <returns>HRESULT</returns>
        public int GetName(out string name)
        {
            name = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            return 0;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="version"></param>
        /// <returns>HRESULT</returns>
        public int GetVersion(out string version)
        {
            // Formats the assembly version as major.minor.build.revision, for example 1.2.3.4.
            version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return 0;
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="reserved"></param>
        /// <returns>HRESULT</returns>
        public int UnInitialize(int reserved)
        {
            // Each teardown step runs in its own try block, so one failure does not stop the
            // remaining cleanup. Any failure makes the final result E_FAIL, while later steps
            // still run.
            Trace.TraceInfo(nameof(UnInitialize), $"({reserved})");
            int returnCode = 0;
            Microsoft.Win32.RegistryKey registryUpAndRunningKey = null;

            IsInitialized = false;
            try
            {
                // Stopped before the COM server is revoked, which is the reverse of the startup
                // order.
                IpPbx.Client.Office.Uc.Controller.PresenceController.Instance.UnInitialize();
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
                returnCode = unchecked((int)0x80004005);
            }

            // Release the handle on the Automation component
            try
            {
                this.UnregisterLyncComServer();
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
                returnCode = unchecked((int)0x80004005);
            }

            try
            {
                #region Reset UpAndRunning key
                // CreateSubKey opens the key, or recreates it if it is missing, so the reset to 0
                // works even after a failed Initialize.
                registryUpAndRunningKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(UpAndRunningRegistryKey, Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
                registryUpAndRunningKey.SetValue(UpAndRunningKeyName, 0, Microsoft.Win32.RegistryValueKind.DWord);
                registryUpAndRunningKey.Flush();
                #endregion Reset UpAndRunning key
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
                returnCode = unchecked((int)0x80004005);
            }
            finally
            {
                if (registryUpAndRunningKey != null) registryUpAndRunningKey.Close();
            }

            try
            {
                // Uses the same flag as Initialize, so the library is unregistered only when it
                // was registered.
                if (!runningWithLync32Bit)
                {
                    IpPbx.Client.TypeLibHandling.InterfacesInTlb.Unregister(TlbPath);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
                returnCode = unchecked((int)0x80004005);
            }

            Trace.TraceInfo(nameof(UnInitialize), $"({reserved}) done");
            return returnCode;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only records that disposal happened. Disposing and finalizing release no other resource.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;
            }
        }

        #endregion IComponent implementation
    }
}
