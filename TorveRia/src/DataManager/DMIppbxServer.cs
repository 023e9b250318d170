/*
 * Reads call-handling data (number owners, routed numbers, caller names, call permission and port
 * selection) from a SQL Server database through one shared SqlConnection and a fixed set of
 * SqlDataAdapter and SqlCommand pairs built in InitializeComponent. A public method sets values on
 * its adapter's SelectCommand parameters and opens through connectionManager. It then fills a
 * table of the caller's typed DataSetIppbxServer, reads InputOutput parameters after Fill, or
 * takes a scalar, and closes before returning. The adapters, commands and parameter objects are
 * instance fields shared by all calls, so a value written by one call stays until a later call
 * overwrites it. Database errors mostly reach callers as UserDbException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using TorveRia.Proxies.IppbxServer;
using TorroTia.Exceptions;


namespace TorveRia.DataManager
    {
    /// <summary>
    /// Data access for the phone system's configuration database. Every method points a
    /// designer-built adapter at the connection, fills parameters, runs the query and closes again
    /// in finally, so no connection stays open between calls.
    /// </summary>
    public class DMIppbxServer : System.ComponentModel.Component
        {
        /// <summary>
        /// Wraps sqlConnection1, which it receives by ref. The public methods open and close the
        /// database only through this object, and protected access lets derived classes do the
        /// same.
        /// </summary>
        protected ConnectionManager connectionManager;

        public DMIppbxServer()
            : base()
            {
            InitializeComponent();
            // This must come after InitializeComponent, because sqlConnection1 is only created
            // there and would otherwise be handed over as null.
            connectionManager = new ConnectionManager(ref sqlConnection1);
            }

        /// <summary>
        /// The container overload differs only in registering this component with the container, so
        /// the container can dispose it together with its other components.
        /// </summary>
        public DMIppbxServer(System.ComponentModel.IContainer container)
            : base()
            {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            connectionManager = new ConnectionManager(ref sqlConnection1);
            }

        /// <summary>
        /// Opens and closes once to prove the database is reachable. Any failure from open is
        /// passed on unwrapped, unlike the fill methods.
        /// </summary>
        public void CheckConnection()
            {
            connectionManager.open();
            connectionManager.close();
            }

        /// <summary>
        /// Runs the stored procedure dbo.swpbx_getOwnerListFromNumber and fills NumberOwnerList
        /// through the adapter's column mappings. The four bool flags travel as Bit parameters. The
        /// two out values come from the procedure's InputOutput parameters, not from counting the
        /// filled rows.
        /// </summary>
        public void fillDataSetWithNumberOwnerList( ref DataSetIppbxServer ds, int callingPartyID, CallingPartyType callingPartyType, string number, bool publicNumbers, bool internalNumbers, bool mobileNumbers, bool externalNumbers, 
            out int PossibleHits, out bool IsNumberConfiguredOnTrunk)
            {
            // A null number throws here, outside the try, so it is never turned into a
            // UserDbException. An empty number never reaches the database: the table is cleared
            // and the outputs report no hits and no trunk.
            if (number.Length == 0)
                {
                // On this path no connection is opened, and the finally below is never reached, so
                // close is not called either.
                PossibleHits = 0;
                IsNumberConfiguredOnTrunk = false;
                ds.NumberOwnerList.Clear();
                return;
                }
            
            // Only InvalidOperationException and SqlException are converted below. Any other
            // exception type leaves the method unchanged, after the finally has closed the
            // connection.
            try
                {
                // The adapter is handed to the connection manager before open, and every later
                // step in this block uses that adapter's SelectCommand.
                connectionManager.SetConnection(sqlDataAdapterNumberOwnerList);
                connectionManager.open();
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@callingPartyID"].Value = callingPartyID;
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@callingPartyType"].Value = (int)callingPartyType;
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@number"].Value = number;
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@publicNumbers"].Value = publicNumbers;
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@internalNumbers"].Value = internalNumbers;
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@mobileNumbers"].Value = mobileNumbers;
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@externalNumbers"].Value = externalNumbers;
                // The adapter and its parameters are reused across calls, so the InputOutput
                // values are reset to 0 and false. Otherwise a stale count from the previous call
                // would be sent in.
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@possibleHits"].Value = 0;
                sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@isNumberConfiguredOnAnyTrunk"].Value = false;
                // Clearing just before Fill means that if open or a parameter lookup throws first,
                // the table keeps the rows from the previous call.
                ds.NumberOwnerList.Clear();
                sqlDataAdapterNumberOwnerList.Fill(ds.NumberOwnerList);
                // Output parameters are only readable after Fill has finished and closed its
                // reader. A NULL returned for them would fail this cast with an exception that
                // neither catch handles.
                PossibleHits = (int)sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@possibleHits"].Value;
                IsNumberConfiguredOnTrunk = (bool)sqlDataAdapterNumberOwnerList.SelectCommand.Parameters["@isNumberConfiguredOnAnyTrunk"].Value;
                }
            catch(System.InvalidOperationException e)
                {
                // Only e.Message is carried into the UserDbException. The original exception type
                // and its stack trace are dropped.
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            catch(System.Data.SqlClient.SqlException e)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            finally
                {
                connectionManager.close();
                }
            }

        /// <summary>
        /// possibleMatchingEntries: indicates how many table entries have been found, out of which the best (first in resultingNumber) has been selected
        /// </summary>
        public void fillDataSetWithMatchingRoutedNumbers(ref DataSetIppbxServer ds, int callingPartyID, CallingPartyType callingPartyType, string number, string numberServerRepresentation, string CallingNumber, 
            DateTime dateTime, bool ReturnAllPossible, out int possibleMatchingEntries, out int possiblePrefixMatches, out string resultingNumber)
            {
            // Calls dbo.swpbx_getMatchingPortBundles with both the raw and the vanity-converted
            // number and appends the result rows to MatchingRoutedNumbers. The hit counts and the
            // chosen number are then read back from InputOutput parameters.
            try
                {
                // This check sits inside the try, so the finally still runs close although open
                // was never called.
                if (callingPartyType == TorveRia.Proxies.IppbxServer.CallingPartyType.None)
                    {
                    // Rejecting None here means the stored procedure never receives that party
                    // type.
                    throw new SArgumentException("CallingPartyType.None is not supported");
                    }
                connectionManager.SetConnection(sqlDataAdapterGetMatchingRoutedNumbers);
                connectionManager.open();
                int hits = 0;
                int hitsPrefix = 0;
                string resultnumber = "";
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@callingPartyID"].Value = callingPartyID;
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@callingPartyType"].Value = (int)callingPartyType;
                // The procedure gets both forms: @rawNumber as typed and @number after vanity
                // conversion, for example letters turned into keypad digits.
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@rawNumber"].Value = number;
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@number"].Value = VanityNumber.FromVanityString(number);
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@CallingNumber"].Value = CallingNumber;
                // The value goes out as SQL datetime without conversion, so the caller must
                // already pass UTC. Values outside the SQL datetime range, such as
                // DateTime.MinValue, fail when the command runs.
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@DateTimeUTC"].Value = dateTime;
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@possibleHits"].Value = hits;
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@possiblePrefixHits"].Value = hitsPrefix;
                // Passed through unchanged as NVarChar(128) beside the two number forms.
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@ServerInternalNumberRepresentation"].Value = numberServerRepresentation;
                // These are InputOutput as well and are seeded so every call starts from 0, 0 and
                // an empty string.
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@resultNumber"].Value = resultnumber;
                // With ReturnAllPossible false the procedure receives 0 and with true it receives
                // 1. Whatever it does with that flag decides how many rows land in the table.
                sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@ReturnAllPossible"].Value = ReturnAllPossible;
                // Unlike the other fill methods, MatchingRoutedNumbers is not cleared first, so
                // rows the caller already holds stay in the table.
                sqlDataAdapterGetMatchingRoutedNumbers.Fill(ds.MatchingRoutedNumbers);
                // Both counts are read from the same parameter objects that were seeded with hits
                // and hitsPrefix above, now holding the values the procedure wrote back.
                possibleMatchingEntries = (int)sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@possibleHits"].Value;
                possiblePrefixMatches = (int)sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@possiblePrefixHits"].Value;
                // A NULL @resultNumber casts to null here. An unexpected type throws an
                // InvalidCastException that is not wrapped.
                resultingNumber = (string)sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand.Parameters["@resultNumber"].Value;
                }
            catch(System.InvalidOperationException e)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            catch(SqlException e)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            finally
                {
                connectionManager.close();
                }
            }

        /// <summary>
        /// Runs dbo.swpbx_GetNameByNumber and fills NamesByNumber with the mapped PrivateNumber and
        /// Name columns for the given number, user and hidden-entry choice.
        /// </summary>
        public void fillDataSetWithNamesFromNumber(ref DataSetIppbxServer ds, string numberFilter, bool showHidden, int UserID)
            {
            try
                {
                connectionManager.SetConnection(sqlDataAdapterNamesByNumber);
                connectionManager.open();
                // The table is cleared before the fill, so it holds only the names for this number
                // and no rows from an earlier lookup.
                ds.NamesByNumber.Clear();
                // numberFilter is sent as NVarChar(128). A longer string fails to fit the declared
                // size of the parameter.
                sqlDataAdapterNamesByNumber.SelectCommand.Parameters["@Number"].Value = numberFilter;
                // @bShowHidden is declared as Int, so the bool goes over as 1 or 0.
                sqlDataAdapterNamesByNumber.SelectCommand.Parameters["@bShowHidden"].Value = showHidden;
                sqlDataAdapterNamesByNumber.SelectCommand.Parameters["@UserID"].Value = UserID;
                sqlDataAdapterNamesByNumber.Fill(ds.NamesByNumber);
                }
            catch(System.InvalidOperationException e)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            catch(System.Data.SqlClient.SqlException e)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            finally
                {
                connectionManager.close();
                }
            }

        /// <summary>
        /// Asks dbo.swpbx_IsCallAllowed for a single Boolean. Unlike the fill methods, this one
        /// does not catch InvalidOperationException, so such errors reach the caller unwrapped.
        /// </summary>
        public Boolean IsCallAllowed(Int32 callingPartyID, CallingPartyType callingPartyType, string number, string PublicAccessPrefix)
            {
            try
                {
                if (callingPartyType == TorveRia.Proxies.IppbxServer.CallingPartyType.None)
                    {
                    throw new SArgumentException("CallingPartyType.None is not supported");
                    }
                connectionManager.SetConnection(sqlDataAdapterIsCallAllowed);
                connectionManager.open();
                sqlDataAdapterIsCallAllowed.SelectCommand.Parameters["@callingPartyID"].Value = callingPartyID;
                // @CallingPartyType is a TinyInt here, not Int as in the other commands. Enum
                // values outside 0 to 255 fail when the command runs.
                sqlDataAdapterIsCallAllowed.SelectCommand.Parameters["@callingPartyType"].Value = (int)callingPartyType;
                sqlDataAdapterIsCallAllowed.SelectCommand.Parameters["@Number"].Value = number;
                // PublicAccessPrefix is declared VarChar(10), so it is meant for a short dialling
                // prefix and not a full number.
                sqlDataAdapterIsCallAllowed.SelectCommand.Parameters["@PublicAccessPrefix"].Value = PublicAccessPrefix;
                // ExecuteScalar runs the command directly and bypasses the adapter's table
                // mapping. It yields the first column of the first row, or null when no row comes
                // back, and both null and DBNull end in the SSystemException below.
                object result = sqlDataAdapterIsCallAllowed.SelectCommand.ExecuteScalar();
                if (result is Boolean)
                    {
                    return (Boolean)result;
                    }
                else
                    {
                    // SqlException is sealed, so this SSystemException can never match the catch
                    // below. It reaches the caller as is, after the finally has closed the
                    // connection.
                    throw new SSystemException("Invalid Database Operation in IsCallAllowed");
                    }
                }
            catch(System.Data.SqlClient.SqlException e)
                {
                // Here the whole SqlException is handed to UserDbException, not just its message
                // as in the other methods.
                throw new UserDbException(e);
                }
            finally
                {
                connectionManager.close();
                }
            }

        /// <summary>
        /// Selects from the table-valued function dbo.swpbx_PortSelection with query text instead
        /// of a stored procedure. The command was tied to sqlConnection1 in InitializeComponent, so
        /// no SetConnection call comes first. CallingPartyType.None is not rejected here.
        /// </summary>
        public void fillDataSetWithPortSelection(ref DataSetIppbxServer ds, int PortBundleID, int CallingPartyID, CallingPartyType CallingPartyType, string CallingNumber, string CalledNumber)
            {
            // The outer catch takes every exception type, and the inner finally has already closed
            // the connection by the time it wraps one.
            try
                {
                // Opening before the Clear means a failed open leaves the caller's PortSelection
                // rows untouched.
                connectionManager.open();
                // The PortSelection table is cleared before the fill, so only rows from this
                // bundle lookup remain. The query's constant "0 as MatchType" fills that column
                // for every row.
                ds.PortSelection.Clear();
                try
                    {
                    sqlDataAdapterPortSelection.SelectCommand.Parameters["@PortBundleID"].Value = PortBundleID;
                    sqlDataAdapterPortSelection.SelectCommand.Parameters["@CallingPartyID"].Value = CallingPartyID;
                    sqlDataAdapterPortSelection.SelectCommand.Parameters["@CallingPartyType"].Value = (int)CallingPartyType;
                    sqlDataAdapterPortSelection.SelectCommand.Parameters["@CallingNumber"].Value = CallingNumber;
                    sqlDataAdapterPortSelection.SelectCommand.Parameters["@CalledNumber"].Value = CalledNumber;
                    // The column mappings copy Number, PortID, the two trunk flags, SuppressNumber
                    // and MatchType into PortSelection.
                    sqlDataAdapterPortSelection.Fill(ds.PortSelection);
                    }
                finally
                    {
                    connectionManager.close();
                    }
                }
            catch (Exception ex)
                {
                // Only ex.Message survives, so a caller sees DatabaseProblem even for errors that
                // did not come from the database.
                throw new UserDbException(UserDbException.Err.DatabaseProblem, ex.Message);
                }
            }

        /// <summary>
        /// Extended port selection. Its query text is loaded from resources, and it sends
        /// originating, redirecting, called and network source numbers. Its mappings also bring
        /// back NetworkNumber, which the simpler variant does not map.
        /// </summary>
        public void fillDataSetWithPortSelectionEx(ref DataSetIppbxServer ds, int PortBundleID, int OriginatingPartyID, CallingPartyType OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingPartyNumber, string CalledNumber, string NetworkSrcNumber)
            {
            // The redirecting party is always sent as a User, whatever kind of party the
            // redirecting ID belongs to.
            CallingPartyType redirectingType = TorveRia.Proxies.IppbxServer.CallingPartyType.User;
            // The catch below turns every exception into a DatabaseProblem UserDbException,
            // including the SArgumentException for CallingPartyType.None. Callers cannot tell bad
            // input from a database fault by type.
            try
                {
                if (OriginatingPartyType == TorveRia.Proxies.IppbxServer.CallingPartyType.None)
                    {
                    throw new SArgumentException("CallingPartyType.None is not supported");
                    }

                // As in the simpler variant, open comes before Clear, so a failed open keeps the
                // existing rows.
                connectionManager.open();
                // Shares the PortSelection table with fillDataSetWithPortSelection. Clearing it
                // keeps results of the two methods from mixing.
                ds.PortSelection.Clear();
                try
                    {
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@PortBundleID"].Value = PortBundleID;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@OriginatingPartyID"].Value = OriginatingPartyID;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@OriginatingPartyType"].Value = (int)OriginatingPartyType;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@OriginatingNumber"].Value = OriginatingNumber;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@RedirectingPartyID"].Value = RedirectingPartyID;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@RedirectingPartyType"].Value = (int)redirectingType;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@RedirectingNumber"].Value = RedirectingPartyNumber;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@CalledNumber"].Value = CalledNumber;
                    sqlDataAdapterPortSelectionEx.SelectCommand.Parameters["@NetworkSrcNumber"].Value = NetworkSrcNumber;
                    // The three number parameters are VarChar(1024), while the owner and name
                    // lookups use NVarChar(128).
                    sqlDataAdapterPortSelectionEx.Fill(ds.PortSelection);
                    }
                finally
                    {
                    connectionManager.close();
                    }
                }
            catch (Exception ex)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, ex.Message);
                }
            }

        /// <summary>
        /// Returns only the owner IDs as a plain list, with no owner details, matching flags or
        /// trunk information. An empty result gives an empty list, not null.
        /// </summary>
        public List<int> GetSimpleNumberOwnerList(string number, bool publicNumbers, bool internalNumbers, bool mobileNumbers)
            {
            // Runs query text from resources with the number and three Bit flags. No
            // external-number flag exists for this query, unlike fillDataSetWithNumberOwnerList.
            try
                {
                connectionManager.SetConnection(sqlDataAdapterSimpleNumberOwnerList);
                connectionManager.open();
                sqlDataAdapterSimpleNumberOwnerList.SelectCommand.Parameters["@Number"].Value = number;
                sqlDataAdapterSimpleNumberOwnerList.SelectCommand.Parameters["@bInternal"].Value = internalNumbers;
                sqlDataAdapterSimpleNumberOwnerList.SelectCommand.Parameters["@bPublic"].Value = publicNumbers;
                sqlDataAdapterSimpleNumberOwnerList.SelectCommand.Parameters["@bMobile"].Value = mobileNumbers;
                DataSet ds = new DataSet();
                // A fresh DataSet per call keeps these rows out of any caller's typed dataset. The
                // result is read by position, first table and first column, so a change in column
                // order would break it.
                sqlDataAdapterSimpleNumberOwnerList.Fill(ds, "UserID");     // output won't be part of any dataset, but the result!
                List<int> myResults = new List<int>(ds.Tables[0].Rows.Count);
                foreach (DataRow row in ds.Tables[0].Rows)
                    {
                    // NULL owner IDs are skipped, so the list can be shorter than the row count
                    // used for its capacity. A non-int first column would throw an
                    // InvalidCastException that is not wrapped.
                    if (!row.IsNull(0))
                        {
                        myResults.Add((int)row[0]);
                        }
                    }
                // An InvalidCastException thrown in the loop is not one of the caught types and so
                // passes straight to the caller.
                return myResults;
                }
            catch (System.InvalidOperationException e)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            catch (System.Data.SqlClient.SqlException e)
                {
                throw new UserDbException(UserDbException.Err.DatabaseProblem, e.Message);
                }
            finally
                {
                connectionManager.close();
                }
            }

        #region Component Designer generated code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each command serves one adapter: 1 for NumberOwnerList, 4 for GetMatchingRoutedNumbers,
        /// 17 for PortSelectionEx, 19 for NamesByNumber, 27 for PortSelection, 3 for
        /// PBXPhoneBookSP, 29 for IsCallAllowed and 2 for SimpleNumberOwnerList.
        /// </summary>
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterNumberOwnerList;
        /// <summary>
        /// Every command is given this same connection in InitializeComponent, and the same
        /// connection is passed by ref to ConnectionManager.
        /// </summary>
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand4;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterGetMatchingRoutedNumbers;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand17;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterPortSelectionEx;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand19;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterNamesByNumber;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand27;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterPortSelection;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterPBXPhoneBookSP;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand3;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterIsCallAllowed;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand29;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand2;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapterSimpleNumberOwnerList;

        /// <summary>
        /// Bereinigen der verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing )
            {
            // Managed members are disposed only on the explicit Dispose path. The finalizer path,
            // with disposing false, skips them.
            if( disposing )
                {
                if(components != null)
                    {
                    components.Dispose();
                    }
                }
            // The base call runs on both paths so that Component can finish its own cleanup.
            base.Dispose( disposing );
            }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DMIppbxServer));
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapterNumberOwnerList = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand4 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterGetMatchingRoutedNumbers = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand17 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterPortSelectionEx = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand19 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterNamesByNumber = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand27 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterPortSelection = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlDataAdapterPBXPhoneBookSP = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterIsCallAllowed = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand29 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapterSimpleNumberOwnerList = new System.Data.SqlClient.SqlDataAdapter();
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.swpbx_getOwnerListFromNumber";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@callingPartyID", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@callingPartyType", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@number", System.Data.SqlDbType.NVarChar, 128));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@publicNumbers", System.Data.SqlDbType.Bit, 1));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@internalNumbers", System.Data.SqlDbType.Bit, 1));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@mobileNumbers", System.Data.SqlDbType.Bit, 1));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@externalNumbers", System.Data.SqlDbType.Bit, 1));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@possibleHits", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.InputOutput, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@isNumberConfiguredOnAnyTrunk", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.InputOutput, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=(localdb)\\MSSQLLocalDB;Initial Catalog=IpPbx.Database;Integrated Secu" +
    "rity=True;Encrypt=False";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlDataAdapterNumberOwnerList
            // 
            this.sqlDataAdapterNumberOwnerList.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapterNumberOwnerList.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "NumberOwnerList", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("MatchType", "MatchType"),
                        new System.Data.Common.DataColumnMapping("Position", "Position"),
                        new System.Data.Common.DataColumnMapping("UserID", "UserID"),
                        new System.Data.Common.DataColumnMapping("CallingType", "CallingType"),
                        new System.Data.Common.DataColumnMapping("CallingTimeout", "CallingTimeout"),
                        new System.Data.Common.DataColumnMapping("Number", "Number"),
                        new System.Data.Common.DataColumnMapping("NumberAccessGranted", "NumberAccessGranted"),
                        new System.Data.Common.DataColumnMapping("GroupID", "GroupID"),
                        new System.Data.Common.DataColumnMapping("InternalNumber", "InternalNumber"),
                        new System.Data.Common.DataColumnMapping("IsFaxNumber", "IsFaxNumber"),
                        new System.Data.Common.DataColumnMapping("PortID", "PortID"),
                        new System.Data.Common.DataColumnMapping("IsMemCallAllowed", "IsMemCallAllowed"),
                        new System.Data.Common.DataColumnMapping("Hops", "Hops"),
                        new System.Data.Common.DataColumnMapping("PortBundleID", "PortBundleID")})});
            // 
            // sqlSelectCommand4
            // 
            this.sqlSelectCommand4.CommandText = "dbo.swpbx_getMatchingPortBundles";
            this.sqlSelectCommand4.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand4.Connection = this.sqlConnection1;
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingPartyID", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingPartyType", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@rawNumber", System.Data.SqlDbType.NVarChar, 128));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@number", System.Data.SqlDbType.NVarChar, 128));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingNumber", System.Data.SqlDbType.NVarChar, 128));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DateTimeUTC", System.Data.SqlDbType.DateTime, 8));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReturnAllPossible", System.Data.SqlDbType.Bit, 1));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ServerInternalNumberRepresentation", System.Data.SqlDbType.NVarChar, 128));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@possibleHits", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.InputOutput, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@possiblePrefixHits", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.InputOutput, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand4.Parameters.Add(new System.Data.SqlClient.SqlParameter("@resultNumber", System.Data.SqlDbType.VarChar, 128, System.Data.ParameterDirection.InputOutput, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            // 
            // sqlDataAdapterGetMatchingRoutedNumbers
            // 
            this.sqlDataAdapterGetMatchingRoutedNumbers.SelectCommand = this.sqlSelectCommand4;
            this.sqlDataAdapterGetMatchingRoutedNumbers.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "swpbx_getMatchingPortBundles", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("RoutingAccessGranted", "RoutingAccessGranted"),
                        new System.Data.Common.DataColumnMapping("Priority", "Priority"),
                        new System.Data.Common.DataColumnMapping("NoFurtherRetries", "NoFurtherRetries"),
                        new System.Data.Common.DataColumnMapping("Prefix", "Prefix"),
                        new System.Data.Common.DataColumnMapping("ItemID", "ItemID"),
                        new System.Data.Common.DataColumnMapping("NumberFilter", "NumberFilter"),
                        new System.Data.Common.DataColumnMapping("Retries", "Retries"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("PublicAccessPrefix", "PublicAccessPrefix"),
                        new System.Data.Common.DataColumnMapping("PortAccessPrefix", "PortAccessPrefix"),
                        new System.Data.Common.DataColumnMapping("MatchType", "MatchType"),
                        new System.Data.Common.DataColumnMapping("NumberAccessGranted", "NumberAccessGranted")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("RoutingAccessGranted", "RoutingAccessGranted"),
                        new System.Data.Common.DataColumnMapping("Priority", "Priority"),
                        new System.Data.Common.DataColumnMapping("NoFurtherRetries", "NoFurtherRetries"),
                        new System.Data.Common.DataColumnMapping("Prefix", "Prefix"),
                        new System.Data.Common.DataColumnMapping("ItemID", "ItemID"),
                        new System.Data.Common.DataColumnMapping("NumberFilter", "NumberFilter"),
                        new System.Data.Common.DataColumnMapping("Retries", "Retries"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("PublicAccessPrefix", "PublicAccessPrefix"),
                        new System.Data.Common.DataColumnMapping("PortAccessPrefix", "PortAccessPrefix"),
                        new System.Data.Common.DataColumnMapping("MatchType", "MatchType"),
                        new System.Data.Common.DataColumnMapping("NumberAccessGranted", "NumberAccessGranted"),
                        new System.Data.Common.DataColumnMapping("NumberFilterLen", "NumberFilterLen")}),
            new System.Data.Common.DataTableMapping("Table2", "Table2", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("RoutingAccessGranted", "RoutingAccessGranted"),
                        new System.Data.Common.DataColumnMapping("Priority", "Priority"),
                        new System.Data.Common.DataColumnMapping("NoFurtherRetries", "NoFurtherRetries"),
                        new System.Data.Common.DataColumnMapping("Prefix", "Prefix"),
                        new System.Data.Common.DataColumnMapping("ItemID", "ItemID"),
                        new System.Data.Common.DataColumnMapping("NumberFilter", "NumberFilter"),
                        new System.Data.Common.DataColumnMapping("Retries", "Retries"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("PublicAccessPrefix", "PublicAccessPrefix"),
                        new System.Data.Common.DataColumnMapping("PortAccessPrefix", "PortAccessPrefix"),
                        new System.Data.Common.DataColumnMapping("MatchType", "MatchType"),
                        new System.Data.Common.DataColumnMapping("NumberAccessGranted", "NumberAccessGranted"),
                        new System.Data.Common.DataColumnMapping("NumberFilterLen", "NumberFilterLen")})});
            // 
            // sqlSelectCommand17
            // 
            this.sqlSelectCommand17.CommandText = resources.GetString("sqlSelectCommand17.CommandText");
            this.sqlSelectCommand17.Connection = this.sqlConnection1;
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PortBundleID", System.Data.SqlDbType.Int));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@OriginatingPartyID", System.Data.SqlDbType.Int));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@OriginatingPartyType", System.Data.SqlDbType.Int));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@OriginatingNumber", System.Data.SqlDbType.VarChar, 1024));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RedirectingPartyID", System.Data.SqlDbType.Int));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RedirectingPartyType", System.Data.SqlDbType.Int));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RedirectingNumber", System.Data.SqlDbType.VarChar, 1024));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CalledNumber", System.Data.SqlDbType.VarChar, 1024));
            this.sqlSelectCommand17.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NetworkSrcNumber", System.Data.SqlDbType.VarChar, 1024));
            // 
            // sqlDataAdapterPortSelectionEx
            // 
            this.sqlDataAdapterPortSelectionEx.SelectCommand = this.sqlSelectCommand17;
            this.sqlDataAdapterPortSelectionEx.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "PortSelection", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Number", "Number"),
                        new System.Data.Common.DataColumnMapping("MatchType", "MatchType"),
                        new System.Data.Common.DataColumnMapping("PortID", "PortID"),
                        new System.Data.Common.DataColumnMapping("NumberIsConfiguredOnTrunk", "NumberIsConfiguredOnTrunk"),
                        new System.Data.Common.DataColumnMapping("NumberIsConfiguredOnTrunkAmbiguous", "NumberIsConfiguredOnTrunkAmbiguous"),
                        new System.Data.Common.DataColumnMapping("SuppressNumber", "SuppressNumber"),
                        new System.Data.Common.DataColumnMapping("NetworkNumber", "NetworkNumber")})});
            // 
            // sqlSelectCommand19
            // 
            this.sqlSelectCommand19.CommandText = "dbo.swpbx_GetNameByNumber";
            this.sqlSelectCommand19.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand19.Connection = this.sqlConnection1;
            this.sqlSelectCommand19.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand19.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Number", System.Data.SqlDbType.NVarChar, 128));
            this.sqlSelectCommand19.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UserID", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand19.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bShowHidden", System.Data.SqlDbType.Int, 4));
            // 
            // sqlDataAdapterNamesByNumber
            // 
            this.sqlDataAdapterNamesByNumber.SelectCommand = this.sqlSelectCommand19;
            this.sqlDataAdapterNamesByNumber.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "NamesByNumber", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("PrivateNumber", "PrivateNumber"),
                        new System.Data.Common.DataColumnMapping("Name", "Name")})});
            // 
            // sqlSelectCommand27
            // 
            this.sqlSelectCommand27.CommandText = "select   *, 0 as MatchType  from dbo.swpbx_PortSelection(@PortBundleID, @CallingPar" +
    "tyID, @CallingPartyType, @CallingNumber, @CalledNumber) as PortSelection";
            this.sqlSelectCommand27.Connection = this.sqlConnection1;
            this.sqlSelectCommand27.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PortBundleID", System.Data.SqlDbType.Int));
            this.sqlSelectCommand27.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingPartyID", System.Data.SqlDbType.Int));
            this.sqlSelectCommand27.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingPartyType", System.Data.SqlDbType.Int));
            this.sqlSelectCommand27.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingNumber", System.Data.SqlDbType.VarChar, 1024));
            this.sqlSelectCommand27.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CalledNumber", System.Data.SqlDbType.VarChar, 1024));
            // 
            // sqlDataAdapterPortSelection
            // 
            this.sqlDataAdapterPortSelection.SelectCommand = this.sqlSelectCommand27;
            this.sqlDataAdapterPortSelection.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "PortSelection", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Number", "Number"),
                        new System.Data.Common.DataColumnMapping("PortID", "PortID"),
                        new System.Data.Common.DataColumnMapping("NumberIsConfiguredOnTrunk", "NumberIsConfiguredOnTrunk"),
                        new System.Data.Common.DataColumnMapping("NumberIsConfiguredOnTrunkAmbiguous", "NumberIsConfiguredOnTrunkAmbiguous"),
                        new System.Data.Common.DataColumnMapping("SuppressNumber", "SuppressNumber"),
                        new System.Data.Common.DataColumnMapping("MatchType", "MatchType")})});
            // 
            // sqlDataAdapterPBXPhoneBookSP
            // 
            this.sqlDataAdapterPBXPhoneBookSP.SelectCommand = this.sqlSelectCommand3;
            this.sqlDataAdapterPBXPhoneBookSP.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "PBXPhonebook", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("UserID", "UserID"),
                        new System.Data.Common.DataColumnMapping("Name", "Name"),
                        new System.Data.Common.DataColumnMapping("Number", "Number"),
                        new System.Data.Common.DataColumnMapping("Hide", "Hide"),
                        new System.Data.Common.DataColumnMapping("Editable", "Editable"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("EditableEntryID", "EditableEntryID")})});
            // 
            // sqlSelectCommand3
            // 
            this.sqlSelectCommand3.CommandText = "dbo.swpbx_getPBXPhoneBook";
            this.sqlSelectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand3.Connection = this.sqlConnection1;
            this.sqlSelectCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UserName", System.Data.SqlDbType.NVarChar, 80));
            this.sqlSelectCommand3.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bShowHidden", System.Data.SqlDbType.Int, 4));
            // 
            // sqlDataAdapterIsCallAllowed
            // 
            this.sqlDataAdapterIsCallAllowed.SelectCommand = this.sqlSelectCommand29;
            this.sqlDataAdapterIsCallAllowed.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "swpbx_IsCallAllowed", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Column1", "Column1")})});
            // 
            // sqlSelectCommand29
            // 
            this.sqlSelectCommand29.CommandText = "dbo.swpbx_IsCallAllowed";
            this.sqlSelectCommand29.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand29.Connection = this.sqlConnection1;
            this.sqlSelectCommand29.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand29.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Number", System.Data.SqlDbType.NVarChar, 128));
            this.sqlSelectCommand29.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PublicAccessPrefix", System.Data.SqlDbType.VarChar, 10));
            this.sqlSelectCommand29.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingPartyID", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand29.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CallingPartyType", System.Data.SqlDbType.TinyInt, 1));
            // 
            // sqlSelectCommand2
            // 
            this.sqlSelectCommand2.CommandText = resources.GetString("sqlSelectCommand2.CommandText");
            this.sqlSelectCommand2.Connection = this.sqlConnection1;
            this.sqlSelectCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Number", System.Data.SqlDbType.NVarChar, 1024));
            this.sqlSelectCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bInternal", System.Data.SqlDbType.Bit));
            this.sqlSelectCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bPublic", System.Data.SqlDbType.Bit));
            this.sqlSelectCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@bMobile", System.Data.SqlDbType.Bit));
            // 
            // sqlDataAdapterSimpleNumberOwnerList
            // 
            this.sqlDataAdapterSimpleNumberOwnerList.SelectCommand = this.sqlSelectCommand2;
            this.sqlDataAdapterSimpleNumberOwnerList.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "swpbx_getNumberOwners", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("UserID", "UserID")})});

            }
        #endregion
        }
    }
