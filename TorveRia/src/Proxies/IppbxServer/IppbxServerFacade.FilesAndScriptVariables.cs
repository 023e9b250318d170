/*
 * Forwards calls to the remote IPPBX server client. Each method gets a CallContext from
 * GetCallContext, calls the matching operation on its m_Client, and releases the context in a
 * finally block. Any exception is passed through SSoapException.getException with ClassTrace and
 * m_LibManager, and the exception it returns is thrown. Some methods convert between client and
 * server models with ToServerModel and ToClientModel, and the list methods copy results with
 * ToList. Static fields hold the trace source, the relative base URL and the pool size counters,
 * which are shared by every instance.
 */
namespace TorveRia.Proxies.IppbxServer
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Linq;
    using TorroTia;
    using TorroTia.Exceptions;
    using TorroTia.Objects;
    using TorroTia.Security;
    using TorroTia.Tracing;
    using TorroTia.LibExceptions;
    using TorveRia.WCF;
    using TorveRia.Proxies;
    using TorveRia.WSIppbxServerFacade;
    using System.ServiceModel.Channels;
    using IpPbx.Configuration.Model.Entities;
    using IpPbx.Configuration.Model.Parameters;
    using IpPbx.Configuration.Model.Info;
    using PersistentScriptVariable = TorveRia.Proxies.PersistentScriptVariable;

    public partial class IppbxServerFacade : IppbxServerFacadeBase
    {
        #region file transfer

        /// <summary>
        /// Returns the server's call detail record file metadata object as received; the trace
        /// label uses the shorter "CDR" name.
        /// </summary>
        public CallDetailRecordFileMetaData GetCallDetailRecordFileMetaData()
        {
            ServerTrace.TraceInfo("GetCDRFileMetaData", "()");

            // Starts as null so the finally block can tell whether GetCallContext succeeded; if it
            // threw, there is no context to release.
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                return lCallContext.m_Client.GetCallDetailRecordFileMetaData();
            }
            catch (System.Exception ex)
            {
                // Failures from GetCallContext and from the remote call both land here, and
                // callers see the exception built by getException rather than the original one.
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                // Runs on success and on failure alike, after the return value is computed or the
                // wrapped exception is built.
                if (lCallContext != null)
                    lCallContext.Release();
            }
        }

        public void SetCallDetailRecordFileMetaData(CallDetailRecordFileMetaData data)
        {
            ServerTrace.TraceInfo("SetCDRFileMetaData", "()");

            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                lCallContext.m_Client.SetCallDetailRecordFileMetaData(data);
                return;
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (lCallContext != null)
                    lCallContext.Release();
            }
        }

        internal bool AddTrunkRecording(NewTrunkRecordingParam param)
        {
            ServerTrace.TraceInfo("AddTrunkRecording", "()");

            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // The parameter object is converted to the server model before it is sent, and the
                // server's boolean result is returned unchanged.
                return lCallContext.m_Client.AddTrunkRecording(param.ToServerModel());
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (lCallContext != null)
                    lCallContext.Release();
            }
        }
        #endregion

        #region user File quotas

        internal List<UserFileQuotaInfo> GetAllUserFileQuotas()
        {
            ServerTrace.TraceInfo("GetAllUserFileQuotas", "()");

            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // ToList copies the server's sequence into a new List the caller can change; if
                // the server returns null, ToList throws ArgumentNullException, which the catch
                // block then wraps.
                return lCallContext.m_Client.GetAllUserFileQuotas().ToList();
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (lCallContext != null)
                    lCallContext.Release();
            }            
        }

        internal UserFileQuotaInfo GetUserFileQuotas(int userId)
        {
            // The trace entry records "()" and not the userId, so traces do not show which user
            // was queried.
            ServerTrace.TraceInfo("GetUserFileQuotas", "()");

            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                return lCallContext.m_Client.GetUserFileQuotas(userId);
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (lCallContext != null)
                    lCallContext.Release();
            }
        }
        #endregion

        /// <summary>
        /// Unlike the quota methods, this one writes no entry trace.
        /// </summary>
        public string GetMailSenderAddress()
        {
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                return lCallContext.m_Client.GetMailSenderAddress();
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                if (lCallContext != null)
                    lCallContext.Release();
            }            
        }

        public CalendarBasedRoutingInfo GetCalendarBasedRoutingInfo()
        {
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                return lCallContext.m_Client.GetCalendarBasedRoutingInfo();
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                // The null-conditional call does the same as the explicit null check used in the
                // methods above.
                lCallContext?.Release();
            }
        }

        #region PersistentScriptVariable accessors
        public PersistentScriptVariable PutPersistentScriptVariable(PersistentScriptVariable persistentVariable)
        {
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // The variable is converted with the static ToServerModel. The server's response,
                // not the input, is what gets mapped back, so the caller sees the stored state as
                // the server reports it.
                var response = lCallContext.m_Client.PutPersistentScriptVariable(PersistentScriptVariable.ToServerModel(persistentVariable));
                // A null response is returned as null instead of being passed to ToClientModel.
                return response == null ? null : PersistentScriptVariable.ToClientModel(response);
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                lCallContext?.Release();
            }
        }

        public PersistentScriptVariable GetPersistentScriptVariable(PersistentScriptVariableQueryParameters parameters)
        {
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // Unlike Put, the query parameters go to the server as they are, with no model
                // conversion.
                var response = lCallContext.m_Client.GetPersistentScriptVariable(parameters);
                return response == null ? null : PersistentScriptVariable.ToClientModel(response);
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                lCallContext?.Release();
            }
        }

        public string GetPersistentScriptVariableValue(PersistentScriptVariableQueryParameters parameters)
        {
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // Returns only the value string exactly as the server gives it, without building a
                // PersistentScriptVariable.
                return lCallContext.m_Client.GetPersistentScriptVariableValue(parameters);
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                lCallContext?.Release();
            }
        }

        public bool DeletePersistentScriptVariable(PersistentScriptVariableQueryParameters parameters)
        {
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // The server's boolean answer is passed back as is.
                return lCallContext.m_Client.DeletePersistentScriptVariable(parameters);
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                lCallContext?.Release();
            }
        }
        #endregion

        /// <summary>
        /// Named list type for LocationEntry items that adds no members to List.
        /// </summary>
        public class LocationEntryList : List<LocationEntry> { }

        #region Teams Direct Routing
        internal List<TeamsDirectRoutingUserInfo> GetTeamsDirectRoutingUsers()
        {
            CallContext lCallContext = null;
            try
            {
                lCallContext = this.GetCallContext();
                // The server operation is GetTeamsDirectUserList; its result is copied with
                // ToList, and the same null rule applies as in GetAllUserFileQuotas.
                return lCallContext.m_Client.GetTeamsDirectUserList().ToList();
            }
            catch (System.Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, this.m_LibManager);
            }
            finally
            {
                lCallContext?.Release();
            }
        }
        #endregion
        /// <summary>
        /// Used for the method entry traces in this class; it is built with the same module and
        /// type as the base class's ClassTrace.
        /// </summary>
        static internal STraceInfo ServerTrace = new STraceInfo(TraceModules.MOD_IPPBXSERVERFACADE, typeof(IppbxServerFacade));

        // Base Url for SOAP Web Access
        private static string ms_BaseURL = "ConfigDataStore/CIppbxServerFacadeImpl";

        // Pool counters
        private static int m_PoolMaxSize = 0;
        /// <summary>
        /// Like m_PoolMaxSize, starts at zero, and it is static, so one value is shared by all
        /// IppbxServerFacade instances.
        /// </summary>
        private static int m_PoolMinSize = 0;

    }
}
