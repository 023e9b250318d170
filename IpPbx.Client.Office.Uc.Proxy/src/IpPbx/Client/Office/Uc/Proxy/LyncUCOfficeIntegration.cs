/*
 * Serves as the COM entry object, created under its fixed Guid, and hands out client and
 * automation wrappers built on the shared PresenceController. The constructor takes
 * PresenceController.Instance, clears it and registers itself as its Proxy, so creating another
 * instance resets the shared controller. GetAuthenticationInfo and GetSupportedFeatures answer
 * capability queries. GetInterface returns nothing until the controller reports IsInitialized;
 * after that it lazily creates one LyncClient or LyncAutomation and reuses it. FireShutdownEvent,
 * reached through IUCOfficeIntegrationController, raises OnShuttingDown and then drops the
 * controller reference.
 */
using IpPbx.Client.Office.Uc.Controller;
using Microsoft.Office.Uc;
using TorroTia.Tracing;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("f8e55624-4c00-11d3-80bc-00105a653379")]
    [ComSourceInterfaces(typeof(_IUCOfficeIntegrationEvents))]
    public class LyncUCOfficeIntegration : UCOfficeIntegration, IUCOfficeIntegration, _IUCOfficeIntegrationEvents_Event, IUCOfficeIntegrationController
    {
        #region Diagnostics

        #region Private fields
        private static STraceInfo trace = new STraceInfo(PresenceController.TraceSwitch, typeof(LyncUCOfficeIntegration), false);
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
        /// Set in the constructor and cleared by FireShutdownEvent; each lazy wrapper receives
        /// whatever value this holds when that wrapper is first created.
        /// </summary>
        private PresenceController PresenceController;

        #endregion

        #region Events

        #region OnShuttingDown
        /// <summary>
        /// Raised only by FireShutdownEvent.
        /// </summary>
        public event _IUCOfficeIntegrationEvents_OnShuttingDownEventHandler OnShuttingDown;
        #endregion

        #endregion

        #region CTor
        /// <summary>
        /// Clear runs before Proxy is assigned, so the controller's earlier state is dropped before
        /// this instance is registered with it.
        /// </summary>
        public LyncUCOfficeIntegration()
        {
            Trace.TraceInfo("CTor", "()");
            PresenceController = PresenceController.Instance;
            PresenceController.Clear();
            PresenceController.Proxy = this;
            Trace.TraceInfo("CTor", "() done");
        }
        #endregion

        #region IUCOfficeIntegration Members
        /// <summary>
        /// Returns a fixed string when _version is listed in SupportedOfficeVersions and null
        /// otherwise; nothing else affects the result.
        /// </summary>
        public string GetAuthenticationInfo(string _version)
        {
            Trace.TraceInfo(nameof(GetAuthenticationInfo), "({0})", _version);
            if (PresenceController.SupportedOfficeVersions.Contains(_version))
            {
                Trace.TraceInfo(nameof(GetAuthenticationInfo), "({0}) Version is supported", _version);
                Trace.TraceInfo(nameof(GetAuthenticationInfo), "({0}) done", _version);
                return "<authenticationinfo>";
            }
            Trace.TraceInfo(nameof(GetAuthenticationInfo), "({0}) Version is not supported", _version);
            Trace.TraceInfo(nameof(GetAuthenticationInfo), "({0}) done", _version);
            return null;
        }
        /// <summary>
        /// Returns null for every interface while the controller is uninitialized, and null for any
        /// interface other than the two handled below.
        /// </summary>
        public object GetInterface(string _version, OIInterface _interface)
        {
            Trace.TraceInfo(nameof(GetInterface), "({0}, {1})", _version, _interface);
            if (!PresenceController.IsInitialized)
            {
                Trace.TraceInfo(nameof(GetInterface), "({0}, {1}) PresenceController is not initialized", _version, _interface);
                Trace.TraceInfo(nameof(GetInterface), "({0}, {1}) done", _version, _interface);
                return null;
            }
            object result = null;
            switch (_interface)
            {
                case OIInterface.oiInterfaceILyncClient:
                    result = LyncClient;
                    Trace.TraceInfo(nameof(GetInterface), "({0}, {1}) Found Interface", _version, _interface);
                    break;
                case OIInterface.oiInterfaceIAutomation:
                    result = LyncAutomation;
                    Trace.TraceInfo(nameof(GetInterface), "({0}, {1}) Found Interface", _version, _interface);
                    break;
                default:
                    Trace.TraceInfo(nameof(GetInterface), "({0}, {1}) No Interface found", _version, _interface);
                    break;
            }
            Trace.TraceInfo(nameof(GetInterface), "({0}, {1}) done", _version, _interface);
            return result;
        }
        /// <summary>
        /// Returns the same fixed value for every _version; the argument is only traced.
        /// </summary>
        public OIFeature GetSupportedFeatures(string _version)
        {
            Trace.TraceInfo(nameof(GetSupportedFeatures), "({0})", _version);
            OIFeature oiFeature = (OIFeature)255;
            Trace.TraceInfo(nameof(GetSupportedFeatures), "({0}) Supported Features = {1}", _version, oiFeature);
            Trace.TraceInfo(nameof(GetSupportedFeatures), "({0}) done", _version);
            return oiFeature;
        }
        #endregion

        #region IUCOfficeIntegrationController Members
        /// <summary>
        /// Returns early when no handler is attached, which leaves the controller reference in
        /// place; otherwise the reference is cleared after the handlers run.
        /// </summary>
        public void FireShutdownEvent()
        {
            Trace.TraceInfo(nameof(FireShutdownEvent), "()");
            if (OnShuttingDown == null)
            {
                Trace.TraceInfo(nameof(FireShutdownEvent), "() OnShuttingDown Event is null");
                Trace.TraceInfo(nameof(FireShutdownEvent), "() done");
                return;
            }
            try
            {
                Trace.TraceInfo(nameof(FireShutdownEvent), "() Firing OnShuttingDown Event");
                // Only TargetException is caught and traced here; any other exception from a
                // handler propagates and skips clearing the controller.
                OnShuttingDown();
            }
            catch (TargetException ex)
            {
                Trace.TraceException(ex, true);
            }
            PresenceController = null;
            Trace.TraceInfo(nameof(FireShutdownEvent), "() done");
        }
        #endregion

        #region Lazy loaded UCWrappers
        /// <summary>
        /// Created on the first request and cached, so repeated GetInterface calls return the same
        /// object.
        /// </summary>
        private Microsoft.Office.Uc.ILyncClient LyncClient
        {
            get
            {
                if (lyncClient == null)
                {
                    lyncClient = new LyncClient(PresenceController);
                }
                return lyncClient;
            }
        }
        private Microsoft.Office.Uc.IAutomation LyncAutomation
        {
            get
            {
                if (lyncAutomation == null)
                {
                    lyncAutomation = new LyncAutomation(PresenceController);
                }
                return lyncAutomation;
            }
        }
        private IAutomation lyncAutomation;
        private ILyncClient lyncClient;
        #endregion
    }
}
