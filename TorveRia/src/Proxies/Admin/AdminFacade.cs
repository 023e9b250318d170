/*
 * Client-side proxy for an admin web service. Most public methods follow one pattern: get a call
 * context from the base class, run one operation on its AdminFacadeClient, wrap the raw arrays or
 * values the server returns in collection or value types, and release the context in a finally
 * block. Failures go through SSoapException.getException and are rethrown, except in
 * GetServerRequestTimeout, which traces the error and returns a minimum timeout instead. Two
 * private addToCollection overloads merge freshly fetched user or group rows into a collection the
 * caller already holds, replacing rows that have the same key. The overridden CreateClient,
 * PingService, GetServerRequestTimeout and m_BaseUrl members supply the client type, ping call,
 * timeout lookup and base address to the base class.
 */
using System;

using JetBrains.Annotations;

using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WCF;
using TorveRia.WSAdminFacade;

using TorroTia.Exceptions;

using static IpPbx.Configuration.Model.Constants.ServerConstants;

namespace TorveRia.Proxies.Admin
{
    // ReSharper disable ClassWithVirtualMembersNeverInherited.Global
    public partial class AdminFacade : AdminFacadeBase
    {
        /////////////////////////////////////////////////////////////////////////////////
        #region general stuff and properties respond

        const string _defaultConfigName = "IpPbxServer";

        // **************************************************************************** 
        public  AdminFacade() 
        : base( null ) // LibManager needs to be set in datasets.
        {
            
        }

        // **************************************************************************** 
        internal AdminFacade( LibManager libManager, bool isLocal ) 
        : base( libManager )
        {
            // Stores the flag given by the internal constructor; IsLocal returns it. The
            // parameterless constructor never sets it, so it keeps its default there.
            local = isLocal;
        }

        // **************************************************************************** 
        override protected AdminFacadeClient CreateClient( System.ServiceModel.Channels.Binding       binding,
                                                           System.ServiceModel.EndpointAddress        endpointAdrress )
        {
            // Builds the concrete WCF client from the binding and endpoint address it is given and
            // applies no further settings of its own.
            return new AdminFacadeClient( binding, endpointAdrress );
        }

        // **************************************************************************** 
        // m_BaseUrl is used to identify binding info...
        override protected String    m_BaseUrl
        {
            // Returns the static ms_BaseURL, so every AdminFacade instance reports the same base
            // address no matter which constructor made it.
            get { return ms_BaseURL;}
        }

        /// <summary>
        /// Read-only view of the local flag set at construction.
        /// </summary>
        public bool  IsLocal
        {
            get { return local;}
        }

        // **************************************************************************** 
        override protected void  PingService( AdminFacadeClient   cProxy )
        {
            // Uses the proxy it is handed directly: no call context is taken or released here, and
            // any exception from Ping reaches the caller unchanged.
            cProxy.Ping();
        }

        // **************************************************************************** 
        protected override TimeSpan  GetServerRequestTimeout( AdminFacadeClient client )
        {
            // Unlike the other server calls in this class, a failure here is absorbed and turned
            // into a fallback value rather than propagated.
            try
            {
                return client.GetServerRequestTimeOut();
            }
            catch( Exception ex )
            {
                // The converted exception is not thrown here. The catch goes on to trace the
                // message and return a fallback.
                SSoapException.getException( ex, ClassTrace, m_LibManager );
                ClassTrace.TraceError( nameof(GetServerRequestTimeout), "Failed - Returning min. value! Error: {0}", ex.Message );
                // A failed lookup yields LibManager.MinRequestTimeout, so the caller always gets a
                // usable TimeSpan, never an exception.
                return LibManager.MinRequestTimeout;
            }
        }

        // **************************************************************************** 
        public static int PoolMaxSize
        {
            // Static, so the value is shared by all AdminFacade instances. The setter stores any
            // int as given, including negative values or a maximum smaller than PoolMinSize.
            set { m_PoolMaxSize = value;}
            get { return m_PoolMaxSize;}
        }

        // **************************************************************************** 
        public static int PoolMinSize
        {
            // Static and unchecked like PoolMaxSize, so keeping the minimum no larger than the
            // maximum is up to whoever sets the two values.
            set { m_PoolMinSize = value; }
            get { return m_PoolMinSize; }
        }

        #endregion //general stuff

        /////////////////////////////////////////////////////////////////////////////////
        #region General

        // **************************************************************************** 
        /// <summary>
        /// This functions returns a string-array of all client-version that are
        /// supported by the server as defined in the implementation.
        /// </summary>
        public  SStringList  GetSupportedClientVersions()
        {
            // Starts as null so the finally block can tell whether GetCallContext succeeded: if
            // that call throws, there is no context to release.
            CallContext cCtx = null;
            try
            {
                // Every server request below goes through the m_Client of the context obtained
                // here, and each method passes false.
                cCtx = GetCallContext( false );
                String[] saVersions = cCtx.m_Client.GetSupportedClientVersions();
                // Wraps the raw string array from the server in an SStringList before returning.
                return new SStringList( saVersions );
            }
            catch( Exception ex )
            {
                // Any failure, including ones raised while wrapping the result, is converted by
                // getException and rethrown, so callers see that converted exception rather than
                // the raw one.
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                // Runs after the return value has been computed or the exception thrown, so the
                // context is released on both success and failure.
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public int GetCurrentUserID()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Returns the integer the server reports, unchanged and unvalidated.
                int iUserID = cCtx.m_Client.GetCurrentUserID();
                return iUserID;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public String GetCurrentUserName()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                String strUserName;
                // The server fills the name through an out parameter, and the integer the call
                // returns is discarded here. The overload below returns that integer.
                cCtx.m_Client.GetCurrentUserName( out strUserName );
                return strUserName;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public int GetCurrentUserName( ref String UserName )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // The caller's ref argument is passed on as out, so any value the caller put in
                // UserName is overwritten by the server's answer. The returned integer is what the
                // server call returns.
                int iUserID = cCtx.m_Client.GetCurrentUserName( out UserName );
                return iUserID;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public void  CheckVersion()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Returns nothing; a failed check can only reach the caller as the converted
                // exception from the catch block.
                cCtx.m_Client.CheckVersion();
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public void  CheckClientVersion()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                cCtx.m_Client.CheckVersion();
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public bool  HasRole( BuildInRoles eRole )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // The role value is passed to the server unchanged, and the server's boolean is
                // returned directly.
                return cCtx.m_Client.HasRole( eRole );
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public SStringList  GetPossibleIpPbxUserNames()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                var i = cCtx.m_Client.GetPossibleIpPbxUserNames();
                // Wraps the server's string array in an SStringList, the same way
                // GetSupportedClientVersions does.
                return new SStringList( i );
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }
        #endregion //General..

        /////////////////////////////////////////////////////////////////////////////////
        #region generic CRUD operations

        // **************************************************************************** 

        /// <summary>
        /// Because the AdminFacade is a singleton object
        /// the classes using it, must care for returning
        /// it to its pool.
        /// </summary>
        public override void FreeForReuse()
        {
        }

        public virtual void Dispose()
        {
        }

        #endregion

        /////////////////////////////////////////////////////////////////////////////////
        #region AdminDataModules

        // **************************************************************************** 

        public TorveRia.Proxies.ComplexDataTypes.SDateTime   GetServerDateTimeNow()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // The value comes from the server's clock, not the local machine's, and is wrapped
                // in SDateTime before it is returned.
                SDateTime              dt = new SDateTime( cCtx.m_Client.GetServerDateTimeNow() );
                return dt;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public Guid GetUniqueServerID()
        {
            // Traced before a context is requested, so the entry appears in the trace even if
            // GetCallContext fails.
            ClassTrace.TraceInfo( nameof(GetUniqueServerID), "()");

            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                Guid guid = cCtx.m_Client.GetUniqueServerID();
                return guid;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public UserApiRoles GetUserApiRoles( int userId )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // The server operation is named GetRoles; its UserApiRoles result is returned
                // without conversion.
                UserApiRoles allowedGroupForUser = cCtx.m_Client.GetRoles( userId );
                return allowedGroupForUser;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        /// <summary>
        /// To avoid the user to get the SDateTime or the UserDeviceSmallMap we here use normal DateTime and UserDeviceSmallMap
        /// You can map them extra if you wish.
        /// </summary>
        public UserAdminView1PrimaryCollection GetUserAdminView1( bool showUserFileSize, out UserDeviceSmallMap userDeviceMap )
        {
            // Convenience overload that calls the group overload with GroupID 0 and forwards the
            // flag and the out map.
            return GetUserAdminView1( 0, showUserFileSize, out userDeviceMap );
        }

        public UserAdminView1PrimaryCollection GetUserAdminView1( Int32 GroupID, bool ShowUserFileSize, out UserDeviceSmallMap deviceMap )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Argument order after the out array: user ID (0 here), then GroupID, then the
                // file-size flag. GetUserAdminView1ForOneUser uses the same call with the first
                // two values swapped.
                var cUserAdminView1_Enum = cCtx.m_Client.GetUserAdminView1( out TUserDeviceSmall[] deviceList, 0, GroupID, ShowUserFileSize ); //call the methode at the server side
                UserAdminView1PrimaryCollection coll  = new UserAdminView1PrimaryCollection( cUserAdminView1_Enum.UserAdminView1Entries );
                // The device map is built from the second result of the same server call, so the
                // rows and the device map come from one request.
                deviceMap = new UserDeviceSmallMap( deviceList );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        public UserAdminView1PrimaryCollection GetUserAdminView1ByLocation( Int32 LocationID, bool ShowUserFileSize, out UserDeviceSmallMap deviceMap )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Uses the server's GetUserAdminView2 with 0, 0 and then LocationID, but wraps the
                // rows in the same View1 collection type and builds the device map the same way.
                var cUserAdminView1_Enum = cCtx.m_Client.GetUserAdminView2( out TUserDeviceSmall[] deviceList, 0, 0, LocationID, ShowUserFileSize );
                UserAdminView1PrimaryCollection coll = new UserAdminView1PrimaryCollection( cUserAdminView1_Enum.UserAdminView1Entries );
                deviceMap = new UserDeviceSmallMap( deviceList );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        public UserAdminView1PrimaryCollection GetUserAdminView1ForOneUser( Int32 UserID, bool ShowUserFileSize, out UserDeviceSmallMap deviceMap )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Puts UserID in the user slot and 0 in the group slot. An empty result is
                // returned as an empty collection here, whereas AddOrReplaceUserByID throws on an
                // empty result.
                var cUserAdminView1_Enum = cCtx.m_Client.GetUserAdminView1( out TUserDeviceSmall[] deviceList, UserID, 0, ShowUserFileSize );
                UserAdminView1PrimaryCollection coll = new UserAdminView1PrimaryCollection( cUserAdminView1_Enum.UserAdminView1Entries );
                deviceMap = new UserDeviceSmallMap( deviceList );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        public UserDeviceList GetCurrentUserDevices( Int32 iUserID )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                TUserDevice[] ltDevices = cCtx.m_Client.GetCurrentUserDevices( iUserID );
                // Wraps the raw TUserDevice array in a UserDeviceList.
                return new UserDeviceList( ltDevices );
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public UserAdminView1Entry AddOrReplaceUserByID( UserAdminView1PrimaryCollection collection, Int32 UserID, bool showUserFileSize, out UserDeviceSmallMap deviceMap )
        {
            CallContext cCtx = null;
            try
            {
                // The context is taken before the null check, so a null collection still gets a
                // context and releases it in finally. The SArgumentException then goes through
                // getException in the catch.
                cCtx = GetCallContext( false );

                if (collection == null)
                {
                    throw new SArgumentException("UserAdminView1PrimaryCollection collection is null");
                }

                // Same server call shape as GetUserAdminView1ForOneUser: the requested user ID,
                // group 0, and the file-size flag.
                var cUserAdminView1_Enum = cCtx.m_Client.GetUserAdminView1( out TUserDeviceSmall[] deviceList, UserID, 0, showUserFileSize ); //call the methode at the server side
                // The out map is set before the merge, so it holds this request's devices even
                // though addToCollection may still throw.
                deviceMap = new UserDeviceSmallMap( deviceList );
                // Merges the fetched rows into the caller's collection and returns the last row
                // added.
                return addToCollection( collection, cUserAdminView1_Enum.UserAdminView1Entries );
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }
        
        // **************************************************************************** 

        private UserAdminView1Entry  addToCollection( [NotNull] UserAdminView1PrimaryCollection collection, TUserAdminView1Enum.TUserAdminView1Entry[] tEntries )
        {
            // An empty server result means nothing matched, so this throws "User not found".
            // Callers that reach it through AddOrReplaceUserByID get it after conversion by
            // getException.
            if (tEntries.Length == 0)
            {
                throw new SArgumentException("User not found");
            }

            // Stays null only if the loop never runs, which the length check rules out. After the
            // loop it holds the entry added last.
            UserAdminView1Entry rc = null;
            foreach( var oEntry in tEntries )
            {
                try
                {
                    // Removes any row in the caller's collection that has the same user ID, so the
                    // fresh row replaces it instead of sitting beside it. Any exception from the
                    // lookup or the removal is swallowed, and the new row is still added.
                    collection.RemoveFromLocalCollection( collection.GetObjectByPrimaryKey( oEntry.m_UserID ) ); // cause we want to replace it, remove it full
                }
                catch
                {
                    // ignored
                }

                // Each entry is wrapped and added in server order. For example, if the server
                // returns rows for user IDs 7 and 9, both old rows are replaced and the entry for
                // 9 is returned.
                rc = new UserAdminView1Entry( oEntry );
                collection.Add( rc ); // add the resulted collection to the whole collection
            }

            return rc;
        }

        // **************************************************************************** 

        public GroupAdminView1PrimaryCollection  GetGroupAdminView1()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Passes 0 as the group argument, while AddOrReplaceGroupByID passes a concrete ID
                // to the same server operation.
                TGroupAdminView1Enum   ltEntries   = cCtx.m_Client.GetGroupAdminView1( 0 );
                GroupAdminView1PrimaryCollection coll = new GroupAdminView1PrimaryCollection( ltEntries.GroupAdminView1Entries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public GroupAdminView1Entry  AddOrReplaceGroupByID( GroupAdminView1PrimaryCollection collection, Int32 GroupID )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );

                // As in AddOrReplaceUserByID, a context is already held when this check runs, and
                // the finally block releases it.
                if (collection == null)
                {
                    throw new SArgumentException("GroupAdminView1PrimaryCollection collection is null");
                }

                // Fetches only the rows for GroupID and hands the raw array to the group overload
                // of addToCollection.
                TGroupAdminView1Enum.TGroupAdminView1Entry[] ltEntries = cCtx.m_Client.GetGroupAdminView1( GroupID ).GroupAdminView1Entries;
                return addToCollection( collection, ltEntries );
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        private GroupAdminView1Entry  addToCollection( [NotNull] GroupAdminView1PrimaryCollection collection, TGroupAdminView1Enum.TGroupAdminView1Entry[] tEntries )
        {
            // Mirrors the user overload: an empty result throws "Group not found" before the
            // collection is touched.
            if (tEntries.Length == 0)
            {
                throw new SArgumentException("Group not found");
            }

            GroupAdminView1Entry rc = null;
            foreach( var oEntry in tEntries )
            {
                try
                {
                    // Matches on m_GroupID. Any failure to find or remove an existing row is
                    // ignored, so the fresh row is added either way.
                    collection.RemoveFromLocalCollection( collection.GetObjectByPrimaryKey( oEntry.m_GroupID ) ); // cause we want to replace it, remove it full
                }
                catch
                {
                    // ignored
                }

                // For several rows, each replaces its namesake, and the method returns the one
                // added last.
                rc = new GroupAdminView1Entry( oEntry );
                collection.Add( rc ); // add the resulted collection to the whole collection
            }

            return rc;
        }

        // **************************************************************************** 

        public TrunkGroupAdminView1PrimaryCollection  GetTrunkGroupAdminView1()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Passes 0 to the server and wraps the trunk group entries in the matching primary
                // collection.
                TTrunkGroupAdminView1Enum trunkGroupView1Enum = cCtx.m_Client.GetTrunkGroupAdminView1( 0 );
                TrunkGroupAdminView1PrimaryCollection coll = new TrunkGroupAdminView1PrimaryCollection( trunkGroupView1Enum.TrunkGroupAdminView1Entries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public TrunkAdminView1PrimaryCollection  GetTrunkAdminView1()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Passes 0 to the server, the same shape as GetTrunkGroupAdminView1, and wraps the
                // trunk entries.
                TTrunkAdminView1Enum trunkView1Enum  = cCtx.m_Client.GetTrunkAdminView1( 0 );
                TrunkAdminView1PrimaryCollection      coll            = new TrunkAdminView1PrimaryCollection( trunkView1Enum.TrunkAdminView1Entries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public TrunkAdminView1PrimaryCollection  GetTrunkAdminView1ByMatchingPublicNumber( String PublicNumber )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // The public number goes to the server unchanged, and the result uses the same
                // collection type as GetTrunkAdminView1.
                TTrunkAdminView1Enum trunkView1Enum  = cCtx.m_Client.GetTrunkAdminView1ByMatchingPublicNumber( PublicNumber );
                TrunkAdminView1PrimaryCollection      coll            = new TrunkAdminView1PrimaryCollection( trunkView1Enum.TrunkAdminView1Entries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public NumberMappingAdminViewPrimaryCollection  GetNumberMappingsAdminView1()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Takes no filter argument and wraps the number-mapping entries from the server.
                TNumberMappingAdminViewEnum numberMappingView1Enum = cCtx.m_Client.GetNumberMappingsAdminView1();
                NumberMappingAdminViewPrimaryCollection coll = new NumberMappingAdminViewPrimaryCollection( numberMappingView1Enum.NumberMappingAdminViewEntries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 

        public RoutingTableAdminView1PrimaryCollection  GetRoutingTableAdminView1()
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Returns only the routing table rows. GetRoutingTableAdminView2 also returns the
                // automatic routing table from one request.
                TRoutingTableAdminView1Enum routingTableView1Enum = cCtx.m_Client.GetRoutingTableAdminView1();
                RoutingTableAdminView1PrimaryCollection           coll                   = new RoutingTableAdminView1PrimaryCollection( routingTableView1Enum.RoutingTableAdminView1Entries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        /// <summary>
        /// Returns the full routingtable-configuration with automatic routing
        /// </summary>
        // **************************************************************************** 
        public RoutingTableAdminView1PrimaryCollection  GetRoutingTableAdminView2( out AutomaticRoutingTableAdminViewPrimaryCollection cAutomaticRoutingTable )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                TAutomaticRoutingTableAdminViewEnum cAutomaticRoutingTable_Enum;
                // One server request fills both the returned routing rows and the automatic
                // routing enumeration through its out parameter.
                TRoutingTableAdminView1Enum routingTableView1Enum = cCtx.m_Client.GetRoutingTableAdminView2( out cAutomaticRoutingTable_Enum );
                RoutingTableAdminView1PrimaryCollection coll = new RoutingTableAdminView1PrimaryCollection( routingTableView1Enum.RoutingTableAdminView1Entries );
                // The out collection is assigned only after the main collection is built; if
                // anything throws first, the method exits by exception.
                cAutomaticRoutingTable = new AutomaticRoutingTableAdminViewPrimaryCollection( cAutomaticRoutingTable_Enum.AutomaticRoutingTableAdminViewEntries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }


        // **************************************************************************** 
        public NumberRangeAdminViewPrimaryCollection  GetNumberRangeAdminView1()
        {
            CallContext cCtx = null;
            try 
            {
                cCtx = GetCallContext( false );
                // The server operation is GetPortNumberRangesAdminView1, called with 0, and its
                // entries are wrapped in NumberRangeAdminViewPrimaryCollection.
                TNumberRangeAdminViewEnum ltEntries = cCtx.m_Client.GetPortNumberRangesAdminView1( 0 );
                NumberRangeAdminViewPrimaryCollection coll = new NumberRangeAdminViewPrimaryCollection( ltEntries.NumberRangeAdminViewEntries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public SignalRelationViewPrimaryCollection  SignalRelationViewForUser( Int32 UserID )
        {
            // Sends UserID with 0 in the group slot of the shared private method.
            return GetSignalRelationView( UserID, 0 );
        }

        // **************************************************************************** 
        public SignalRelationViewPrimaryCollection  SignalRelationViewForGroup( Int32 GroupID )
        {
            // Sends 0 in the user slot with GroupID in the group slot.
            return GetSignalRelationView( 0, GroupID );
        }

        // **************************************************************************** 

        private SignalRelationViewPrimaryCollection  GetSignalRelationView( Int32 UserID,Int32 GroupID )
        {
            // Traces both arguments under a fixed label before the context is taken, so each
            // request from either public wrapper is logged.
            ClassTrace.TraceInfo( "SignalRelationView", "(UserID: {0}, GroupID: {1})", UserID, GroupID );

            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Both IDs go to the server exactly as the public wrappers passed them.
                TSignalRelationViewEnum ltEntries = cCtx.m_Client.GetSignalRelationView( UserID, GroupID );
                SignalRelationViewPrimaryCollection coll = new SignalRelationViewPrimaryCollection( ltEntries.SignalRelationViewEntries );
                return coll;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }


        // **************************************************************************** 
        public int SendTestEMail( string MailServer, string TestMailSenderAndRecipient, string Username, string Password, int iServerSmtpPort, bool bUseSecureConnection, bool bUseSmtpAuthentication, IpPbx.Configuration.Model.Entities.MailMode mailMode )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // All mail settings, including the password, go to the server unchanged. The
                // integer it returns is passed back as-is, and a thrown failure arrives as the
                // converted exception instead.
                int iError = cCtx.m_Client.SendTestEMail( MailServer, TestMailSenderAndRecipient, Username, Password, iServerSmtpPort, bUseSecureConnection, bUseSmtpAuthentication, mailMode );
                return iError;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public int GetHoldMusicVolume( out Int32 iVolume )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // The volume comes back through the out parameter and the integer result is
                // returned unchanged. If the call throws, the method exits by exception and the
                // caller never reads iVolume.
                int iError = cCtx.m_Client.GetHoldMusicVolume( out iVolume );
                return iError;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public int CheckCDRFilePath( string sPath )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // The path is checked by the server, not locally, and the server's integer result
                // is returned unchanged.
                int iError = cCtx.m_Client.CheckCDRFilePath( sPath );
                return iError;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public int AdjustHoldMusicVolume( Int32 iVolume, bool bCommit )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Both the volume and the commit flag are passed through unchanged, and the
                // server's integer result is returned.
                int iError = cCtx.m_Client.AdjustHoldMusicVolume( iVolume, bCommit );
                return iError;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public int ForceLogoffUser( Int32 UserID )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Asks the server to log off the given user and returns its integer result
                // unchanged.
                int iError = cCtx.m_Client.ForceLogoffUser( UserID );
                return iError;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        // **************************************************************************** 
        public int ForceLogoffTrunk( Int32 TrunkID )
        {
            CallContext cCtx = null;
            try
            {
                cCtx = GetCallContext( false );
                // Same shape as ForceLogoffUser, but passes a trunk ID.
                int iError = cCtx.m_Client.ForceLogoffTrunk( TrunkID );
                return iError;
            }
            catch( Exception ex )
            {
                throw SSoapException.getException( ex, ClassTrace, m_LibManager );
            }
            finally
            {
                cCtx?.Release();
            }
        }

        #endregion
    }
    // ReSharper restore ClassWithVirtualMembersNeverInherited.Global
}
