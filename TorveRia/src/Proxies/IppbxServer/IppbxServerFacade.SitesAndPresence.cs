/*
 * Wraps calls to the IP PBX server facade service for redial items, parallel calls, PSK resets,
 * presence, number mappings, call permission, connected sites and forwarding settings. Almost
 * every method follows one pattern. It takes a call context from GetCallContext(false), calls the
 * matching operation on its m_Client, and wraps the raw result in a local type. It then releases
 * the context in finally, so the context is returned even when the call throws. Every failure is
 * rethrown as the exception SSoapException.getException builds from ClassTrace and m_LibManager.
 * IsCallAllowed alone can skip the service and query a local data manager under a lock, and the
 * synchronization-message members make no remote call at all.
 */
using System;
using System.ServiceModel;
using TorveRia.WCF;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorveRia.Proxies.ComplexDataTypes;
using TorroTia.Security;
using TorveRia.DataManager;

namespace TorveRia.Proxies.IppbxServer
{
    public partial class IppbxServerFacade : IppbxServerFacadeBase
    {
        #region IShipYard

        /// <summary>
        /// Fetches the codec array from the service and wraps it in a RecordingCodecList; the
        /// context is released whether the call, the wrapping or neither fails.
        /// </summary>
        public RecordingCodecList GetRecordingCodecs()
        {
            // Declared outside the try and set to null so the finally block can tell whether
            // GetCallContext returned; if GetCallContext threw, ctx is still null and nothing is
            // released.
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                RecordingCodecType[] RecordingCodecs;
                RecordingCodecs = ctx.m_Client.GetRecordingCodecs();
                return new RecordingCodecList(RecordingCodecs);
            }
            catch (Exception ex)
            {
                // All exceptions, including ones thrown while wrapping the result, leave through
                // getException, so callers only ever see the exception it returns.
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        #endregion

        #region Redial

        /// <summary>
        /// The outer try also covers the trace call, and the inner try releases the context; both
        /// catches convert through getException.
        /// </summary>
        internal void AddRedialItem(int UserID, RedialItemEntry entry)
        {
            try
            {
                // Reading entry.Number sits inside the outer try, so a null entry throws here and
                // the exception is converted before any context is taken.
                ServerTrace.TraceInfo("AddRedialItem", "({0},{1})", UserID, entry.Number);

                SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
                try
                {
                    ctx = GetCallContext(false);
                    // The inner m_TRedialItemEntry is passed by ref, so whatever the client call
                    // stores in that argument is written back into the caller's entry object.
                    ctx.m_Client.AddRedialItem(UserID, ref entry.m_TRedialItemEntry);
                }
                catch (Exception ex)
                {
                    throw SSoapException.getException(ex, ClassTrace, m_LibManager);
                }
                finally
                {
                    if (ctx != null)
                        ctx.Release();
                }
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
        }

        #endregion

        /// <summary>
        /// Returns the user's parallel-call numbers as an SStringList built from the string array
        /// the service returns.
        /// </summary>
        public SStringList GetParallelCalls(int UserID)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return new SStringList(ctx.m_Client.GetUserParallelCalls(UserID));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        public void SetParallelCalls(int userID, SStringList numbers)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                // The list is converted before a context is acquired, so a null numbers argument
                // throws while ctx is still null and finally has nothing to release.
                string[] parallelNumbers = numbers.ToArray();
                ctx = GetCallContext(false);
                ctx.m_Client.SetUserParallelCalls(userID, parallelNumbers);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Asks the service to reset the user's dynamic PSK and returns the result after decrypting
        /// it locally with DecryptDES. The value received from the service is therefore the
        /// encrypted form, and a decryption failure is converted like a service failure.
        /// </summary>
        public string ResetDynamicUserPSK(int UserID)
        {
            ServerTrace.TraceInfo("ResetDynamicUserPSK", "({0})", UserID);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                // A new SCrypt is created on every call, so no SCrypt instance is shared between
                // concurrent callers.
                SCrypt crypt = new SCrypt();
                return crypt.DecryptDES(ctx.m_Client.ResetDynamicUserPSK(UserID));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Same flow as ResetDynamicUserPSK, but it resets the key for a port ID instead of a user
        /// ID.
        /// </summary>
        public string ResetDynamicPortPSK(int PortID)
        {
            ServerTrace.TraceInfo("ResetDynamicPortPSK", "({0})", PortID);

                SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                SCrypt crypt = new SCrypt();
                return crypt.DecryptDES(ctx.m_Client.ResetDynamicPortPSK(PortID));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// The service's string is returned unchanged, so a null or empty result reaches the caller
        /// as it is.
        /// </summary>
        public string GetFastDialDestination(string mobileId)
        {
            ServerTrace.TraceInfo("GetFastDialDestination", "({0})", mobileId);

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                return ctx.m_Client.GetFastDialDestination(mobileId);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Makes no service call: the out values are set to 0, 0 and null and false is returned, so
        /// a caller polling this queue always sees it as empty.
        /// </summary>
        public bool GetNextSynchronizationMessageFromQueue(SIntList OnlinePortIDs, out int TransportID, out int PortID, out string Message)
        {
            TransportID = 0;
            PortID = 0;
            Message = null;
            return false;
        }

        /// <summary>
        /// Always reports that no synchronization message is pending, which matches the empty queue
        /// above.
        /// </summary>
        public bool HasNextSynchronizationMessage()
        {
            return false;
        }

        /// <summary>
        /// Ignores the transport ID; no confirmation is recorded or sent.
        /// </summary>
        public void ConfirmMessageTransport(int TransportID)
        {
        }

        /// <summary>
        /// Also ignores its argument; no failure or retry state is kept.
        /// </summary>
        public void MessageTranportFailed(int TransportID)
        {
        }

        /// <summary>
        /// Discards the incoming port ID and message without processing them.
        /// </summary>
        public void ProcessIncommingSynchronizationMessage(int IncommingPortID, string Message)
        {
        }

        public void CreateFullSync()
        {
            ClassTrace.TraceInfo("CreateFullSync", "()");

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                // FullSync always gets the fixed arguments true and false; callers cannot pass
                // other values through this method.
                ctx.m_Client.FullSync(true, false);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// The service's TSiteContext array is returned as is, without a wrapper type, so callers
        /// work with the proxy type directly.
        /// </summary>
        public TSiteContext[] GetAllPresentityContexts()
        {
            ClassTrace.TraceInfo("GetAllPresentityContexts", "()");

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return ctx.m_Client.GetAllPresenceContexts();
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        public string GetFreeStatusText(int iUserID)
        {
            // The trace records only the method name with "()", not iUserID.
            ClassTrace.TraceInfo("GetFreeStatusText", "()");

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                return ctx.m_Client.GetFreeStatusText(iUserID);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// The text is passed on unchanged; no length or null check happens here, so any limits are
        /// enforced by the service.
        /// </summary>
        public void SetFreeStatusText(int iUserID, string strFreeStatusText)
        {
            ClassTrace.TraceInfo("SetFreeStatusText", "()");

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                ctx.m_Client.SetFreeStatusText(iUserID, strFreeStatusText);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        public void SetUserPresenceData(int iUserID, bool bIsAway, bool bDoNotDisturb, SDateTime dExpirationDate)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ClassTrace.TraceInfo("SetUserPresenceData", "(UserID: {0}, isAway: {1}, bDoNotDisturb: {2}, Expiration {3})", iUserID, bIsAway, bDoNotDisturb, dExpirationDate);

                ctx = GetCallContext(false);
                // The SDateTime wrapper is unwrapped to its DateTime for the service, while the
                // trace above formats the wrapper itself.
                ctx.m_Client.SetRichPresenceInfo(iUserID, bIsAway, bDoNotDisturb, dExpirationDate.DateTime);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        public void GetUserPresenceData(int iUserID, out bool bIsAway, out bool bDoNotDisturb)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);

                // The service returns the away flag and fills bDoNotDisturb through its out
                // parameter, so both outputs are assigned before the trace reads them. If the call
                // throws, the method exits with an exception and the caller never reads the
                // outputs.
                bIsAway = ctx.m_Client.GetRichPresenceInfo(iUserID, out bDoNotDisturb);
                ClassTrace.TraceInfo("GetUserPresenceData", "(UserID: {0}, isAway: {1}, bDoNotDisturb: {2})", iUserID, bIsAway, bDoNotDisturb);
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Returns the public number mappings and hands back the internal ones through the out
        /// parameter, both taken directly from the service reply.
        /// </summary>
        internal TUserNumberMapping[] GetAllUserNumberMappings(out TUserInternalNumberMapping[] aInternalNumberMappings)
        {
            ServerTrace.TraceInfo("GetAllUserNumberMappings", "()");

            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                TUserNumberMapping[] tres = ctx.m_Client.GetAllUserNumberMappings(out aInternalNumberMappings);
                // Length is read on both arrays, so a null array from the service throws here; the
                // catch converts that exception and the arrays are not returned.
                ServerTrace.TraceInfo("GetAllUserNumberMappings", "Returning public {0} mappings entries and {1} internal mapping entries", tres.Length, aInternalNumberMappings.Length);
                return tres;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Answers whether the calling party may dial the number. It asks a local data manager when
        /// one exists and otherwise asks the service. Both paths log their result at verbose level.
        /// </summary>
        public bool IsCallAllowed(int iCallingPartyID, CallingPartyType eCallingPartyType, string sNumber, string sPublicAccessPrefix)
        {
            ServerTrace.TraceInfo("IsCallAllowed", "Number {0}, CallingPartyType {1}, CallingPartyID {2}, sPublicAccessPrefix {3}", sNumber, eCallingPartyType, iCallingPartyID, sPublicAccessPrefix);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                // GetLocalDM chooses the path. When it returns an object, the check runs locally
                // and no call context is ever taken, so ctx stays null and finally releases
                // nothing.
                DMIppbxServer dmIpPbx = this.GetLocalDM();
                bool bRet;

                if (dmIpPbx != null)
                {
                    // Locking on the data manager instance serializes these checks with any other
                    // code that locks the same object.
                    lock (dmIpPbx)
                    {
                        bRet = dmIpPbx.IsCallAllowed(iCallingPartyID, eCallingPartyType, sNumber, sPublicAccessPrefix);
                        ServerTrace.TraceVerbose("IsCallAllowed", "Local database access");
                    }
                }
                else
                {
                    ctx = GetCallContext(false);
                    // The enum is cast to int for the remote signature, so the service receives
                    // its numeric value, and the numbering of CallingPartyType values is what
                    // crosses the wire.
                    bRet = ctx.m_Client.IsCallAllowed(iCallingPartyID, (int)eCallingPartyType, sNumber, sPublicAccessPrefix);
                    ServerTrace.TraceVerbose("IsCallAllowed", "Remote WCF access without timeout");
                }
                ServerTrace.TraceVerbose("IsCallAllowed", "ret = {0}", bRet);
                return bRet;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Returns the user's MIN list as an SStringList built from the service's string array.
        /// </summary>
        public SStringList GetUserMINs(int UserID)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                ClassTrace.TraceInfo("GetUserMINs", "UserID: {0}", UserID);
                ctx = GetCallContext(false);
                return new SStringList(ctx.m_Client.GetUserMINs(UserID));
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        public void SetUserMINs(int UserID, SStringList MINs)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                // MINs.Count is read before a context is acquired, so a null list throws while ctx
                // is still null.
                ClassTrace.TraceInfo("SetUserMINs", "UserID: {0} / MINs Count: {1}", UserID, MINs.Count);
                ctx = GetCallContext(false); ;
                // The whole list is sent as an array in one call.
                ctx.m_Client.SetUserMINs(UserID, MINs.ToArray());
                return;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        public SyncPortsViewPrimaryCollection GetSyncPortsView()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ClassTrace.TraceInfo("GetSyncPortsView", "()");
                ctx = GetCallContext(false);
                TSyncPortsViewEnum ports;
                ports = ctx.m_Client.GetSyncPortsView();
                // Only the SyncPortsViewEntries member of the reply is wrapped; nothing else from
                // the returned object is kept.
                return new SyncPortsViewPrimaryCollection(ports.SyncPortsViewEntries);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Asks the service for its own site ID on every call; nothing is cached here, so each call
        /// is a round trip.
        /// </summary>
        public int GetLocalSiteId()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                int id = ctx.m_Client.GetThisSiteID();
                ClassTrace.TraceInfo("GetLocalSiteId", "SiteID: {0}", id);
                return id;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Looks a connected site up by GUID. A null entry from the service means no match and is
        /// returned as null instead of an exception, so callers must check the result.
        /// </summary>
        public ConnectedSiteEntry GetConnectedSite(Guid siteGuid)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ClassTrace.TraceInfo("GetConnectedSite", "()");
                ctx = GetCallContext(false);
                TConnectedSiteEnum.TConnectedSiteEntry entry;
                entry = ctx.m_Client.GetConnectedSiteBySiteGuid(siteGuid);
                if (entry != null)
                {
                    return new ConnectedSiteEntry(entry);
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Same as the GUID overload but looks the site up by numeric ID; null again means no site
        /// was found.
        /// </summary>
        public ConnectedSiteEntry GetConnectedSite(int siteId)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ClassTrace.TraceInfo("GetConnectedSite", "()");
                ctx = GetCallContext(false);
                TConnectedSiteEnum.TConnectedSiteEntry entry;
                entry = ctx.m_Client.GetConnectedSiteBySiteId(siteId);
                if (entry != null)
                {
                    return new ConnectedSiteEntry(entry);
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        public ConnectedSitePrimaryCollection GetConnectedSites()
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ClassTrace.TraceInfo("GetConnectedSites", "()");
                ctx = GetCallContext(false);
                TConnectedSiteEnum sites;
                sites = ctx.m_Client.GetConnectedSites();
                // Wraps the ConnectedSitesEntries array of the reply in a collection; other
                // members of the reply are dropped.
                return new ConnectedSitePrimaryCollection(sites.ConnectedSitesEntries);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Maps a site GUID to an ID using the same lookup as GetConnectedSite(Guid), and returns
        /// the entry's ConnectedIpPbxID. An unknown GUID yields -1, which is the only way a caller
        /// can tell that no site matched.
        /// </summary>
        public int GetSiteId(Guid siteGuid)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ClassTrace.TraceInfo("GetSiteId", "()");
                ctx = GetCallContext(false);
                TConnectedSiteEnum.TConnectedSiteEntry entry;
                entry = ctx.m_Client.GetConnectedSiteBySiteGuid(siteGuid);
                if (entry != null)
                {
                    // The raw entry is wrapped first so its ID is read through ConnectedSiteEntry,
                    // the same type that GetConnectedSite returns.
                    ConnectedSiteEntry ret = new ConnectedSiteEntry(entry);
                    return ret.ConnectedIpPbxID;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Reverse of GetSiteId: returns the SiteGUID of the site with the given ID, or Guid.Empty
        /// when the service finds no entry.
        /// </summary>
        public Guid GetSiteGuid(int siteId)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ClassTrace.TraceInfo("GetSiteGuid", "()");
                ctx = GetCallContext(false);
                TConnectedSiteEnum.TConnectedSiteEntry entry;
                entry = ctx.m_Client.GetConnectedSiteBySiteId(siteId);

                if (entry != null)
                {
                    ConnectedSiteEntry ret = new ConnectedSiteEntry(entry);
                    return ret.SiteGUID;
                }
                else
                {
                    return Guid.Empty;
                }
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Asks the service how many stored numbers could match the given number in each enabled
        /// category. Each flag turns on the search of one kind of number, and the result is wrapped
        /// in NumberPossibleHitsResult.
        /// </summary>
        public NumberPossibleHitsResult GetNumberPossibleHits(string number, bool searchPublicNumbers,
            bool searchInternalNumbers, bool searchMobileNumbers, bool searchExternalNumbers)
        {
            // The switch is checked first, so the five values are only boxed and formatted when
            // verbose tracing is on.
            if (ServerTrace.TraceSwitch.TraceVerbose)
            {
                ServerTrace.TraceVerbose("GetNumberPossibleHits", "Number: {0}, SearchPublicNumbers: {1}, SearchInternalNumbers: {2}, SearchMobileNumbers: {3}, SearchExternalNumbers: {4}",
                    number, searchPublicNumbers, searchInternalNumbers, searchMobileNumbers, searchExternalNumbers);
            }
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;
            try
            {
                ctx = GetCallContext(false);
                TNumberPossibleHitsResult result;
                result = ctx.m_Client.GetNumberPossibleHits(number, searchPublicNumbers, searchInternalNumbers, searchMobileNumbers, searchExternalNumbers);
                // The reply is wrapped before tracing, so the trace below can read the
                // per-category hit counts and the exact-match flag from the wrapper.
                NumberPossibleHitsResult ret = new NumberPossibleHitsResult(result);

                if (ServerTrace.TraceSwitch.TraceVerbose)
                {
                    ServerTrace.TraceVerbose("GetNumberPossibleHits", "Matches found for public numbers: {0}, internal numbers: {1}, mobile numbers: {2}, external numbers: {3}, exact match found: {4}",
                        ret.PublicNumberHits, ret.InternalNumberHits, ret.MobileNumberHits, ret.ExternalNumberHits, ret.IsExactMatch);
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one also writes the exception to ServerTrace
                // before converting it.
                ServerTrace.TraceException(ex, true);
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Sends the requested voicemail number and returns the number the service reports. The
        /// trace logs both values, so callers should rely on the returned value, not the argument.
        /// </summary>
        public int SetNewVoicemailNum(int userID, int number)
        {
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                int voicemailnum = ctx.m_Client.SetNewVoicemailNum(userID, number);
                ServerTrace.TraceInfo("SetNewVoicemailNum", "UserID {0}, Value {1}, New Value {2}", userID, number, voicemailnum);
                return voicemailnum;
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// This setter and the three below share one shape: trace the user ID and new value, send
        /// that one setting to the service, and release the context.
        /// </summary>
        public void SetDefaultForwardingEnabled(int userID, bool value)
        {
            // The trace runs before any context is taken, so the change attempt is logged even
            // when the call later fails.
            ServerTrace.TraceInfo("SetDefaultForwardingEnabled", "UserID {0}, New Value {1}", userID, value);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                ctx.m_Client.SetDefaultForwardingEnabled(userID, value);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// The forwarding number is sent as given, including null or empty; any validation is left
        /// to the service.
        /// </summary>
        public void SetDefaultForwardingNumber(int userID, string value)
        {
            ServerTrace.TraceInfo("SetDefaultForwardingNumber", "UserID {0}, New Value {1}", userID, value);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                ctx.m_Client.SetDefaultForwardingNumber(userID, value);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Turns forwarding on busy on or off for the user; the number it uses is set separately by
        /// SetForwardOnBusyNumber.
        /// </summary>
        public void SetForwardOnBusyEnabled(int userID, bool value)
        {
            ServerTrace.TraceInfo("SetForwardOnBusyEnabled", "UserID {0}, New Value {1}", userID, value);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                ctx.m_Client.SetForwardOnBusyEnabled(userID, value);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }

        /// <summary>
        /// Sets the number used for forwarding on busy; the value is passed through unchanged and
        /// its failures are converted like all others.
        /// </summary>
        public void SetForwardOnBusyNumber(int userID, string value)
        {
            ServerTrace.TraceInfo("SetForwardOnBusyNumber", "UserID {0}, New Value {1}", userID, value);
            SWCFProxy<IppbxServerFacadeClient, IIppbxServerFacade>.CallContext ctx = null;

            try
            {
                ctx = GetCallContext(false);
                ctx.m_Client.SetForwardOnBusyNumber(userID, value);
            }
            catch (Exception ex)
            {
                throw SSoapException.getException(ex, ClassTrace, m_LibManager);
            }
            finally
            {
                if (ctx != null)
                    ctx.Release();
            }
        }
    }
}
