using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using TorroTia.Config;
using System.Diagnostics;

namespace TorveRia.DataManager
{
	public class ConnectionManager :  ConnectionManagerBase
	{
		/// <summary>
		/// Timeout in seconds for commands that are expected to run longer than the default.
		/// </summary>
		internal static int ExtendedCommandTimeout = 60;
		private SqlConnection connection = null;
		private SqlTransaction transaction = null;
        private ConnectionManager externTransactionConnection = null;
        private static string additionalKey = "Ippbx ConfigDataStore Configuration";
		private ArrayList changedCommnads = null;
		public SqlConnection Connection
		{
			get{return connection; }
		}

		public SqlTransaction Transaction
		{
			get{return transaction;}
		}

		public ConnectionManager(ref SqlConnection connection)
		{
			this.connection = connection;
			// The connection string comes from the registry entry under additionalKey, using a
			// local connection type.
			this.connection.ConnectionString = SDBConnection.FromRegistry(additionalKey, SDBConnection.ConnectionType.Local).ConnectionString(true);
			this.changedCommnads = new ArrayList();
			this.connection.InfoMessage += new SqlInfoMessageEventHandler(connection_InfoMessage);
		}
        public ConnectionManager(ref SqlConnection connection, SDBConnection.ConnectionType type)
        {
            this.connection = connection;
            this.connection.ConnectionString = SDBConnection.FromRegistry(additionalKey, type).ConnectionString(true);
            this.changedCommnads = new ArrayList();
            this.connection.InfoMessage += new SqlInfoMessageEventHandler(connection_InfoMessage);
        }

		public ConnectionManager(ref SqlConnection connection, string connectionString)
		{
			this.connection  = connection;
			this.connection.ConnectionString = connectionString;
			this.changedCommnads = new ArrayList();
			this.connection.InfoMessage += new SqlInfoMessageEventHandler(connection_InfoMessage);
		}

		private void connection_InfoMessage(object sender, SqlInfoMessageEventArgs e)
		{
			Trace.Write("Connection info: " + e.Message);
		}

		private void resetChangedCommands()
		{
			// Clears the transaction and points each command back at this manager's own
			// connection, undoing what registerTransactionConnection set.
			foreach(SqlCommand command in this.changedCommnads)
			{
				command.Transaction = null;
				command.Connection = this.connection;
			}
		}

        /// <summary>
        /// Removes the extern transaction connection
        /// </summary>
        public void removeOuterTranactionConnection()
        {
            resetChangedCommands();
            this.externTransactionConnection = null;
        }

        /// <summary>
        /// Registers to Oter connection
        /// </summary>
        /// <param name="externManager"></param>
        public void registerOuterTransactionConnection(ConnectionManager externManager)
        {
            // before modifying connection externTransactonConnection must be reset to old values of the own connectionmanager
            removeOuterTranactionConnection();
            this.externTransactionConnection = externManager;
        }

		#region SqlCommand property setter
        /// <summary>
        /// Registers all SqlComands of the DataAdapter to this Connection
        /// </summary>
        /// <param name="da">SqlDataAdapter</param>
        public void registerTransactionConnection(SqlDataAdapter da)
		{
			registerTransactionConnection(da.SelectCommand);
			registerTransactionConnection(da.InsertCommand);
			registerTransactionConnection(da.DeleteCommand);
			registerTransactionConnection(da.UpdateCommand);
		}

        /// <summary>
        /// Registers SqlCommand to this connection.
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
		public void registerTransactionConnection(SqlCommand cmd)
		{
			if(cmd != null)
			{
                // When an outer manager is registered, the command joins its connection and
                // transaction, so its work commits or rolls back with that manager.
                if (externTransactionConnection != null)
                {
                    cmd.Connection = externTransactionConnection.Connection;
                    cmd.Transaction = externTransactionConnection.Transaction;
                }
                else
                {
                    cmd.Transaction = this.Transaction;
                }
				// Every registered command is remembered so commit, rollback and removal of the
				// outer manager can detach it again.
				this.changedCommnads.Add(cmd);
			}
		}

        /// <summary>
        /// Sets the transaction timeout for all commands of this connection
        /// </summary>
        /// <param name="v">Delay for Timeout</param>
		public void setTransactionTimeout(int v)
		{
			foreach(SqlCommand cmd in changedCommnads)
			{
				setCommandTimeout(cmd, v);
			}
		}

        /// <summary>
        /// Sets the commandtimeout.
        /// </summary>
        /// <param name="da">SqlDataAdapter</param>
        /// <param name="v">Delay for Timeout</param>
		public void setCommandTimeout(SqlDataAdapter da, int v)
		{
			this.setCommandTimeout(da.SelectCommand, v);
			this.setCommandTimeout(da.InsertCommand, v);
			this.setCommandTimeout(da.DeleteCommand, v);
			this.setCommandTimeout(da.UpdateCommand, v);
		}

        /// <summary>
        /// Sets the commandtime out for a sql command.
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="v">Delay for Timeout</param>
		public void setCommandTimeout(SqlCommand cmd, int v)
		{
			if(cmd != null)
				cmd.CommandTimeout = v;
		}
        #endregion

        #region Selectbehaviour
		/// <summary>
		/// Actives the database connection.
		/// </summary>
		public override void open()
		{
			// Open is only called once; repeated open calls just mark the connection as busy, and
			// a single close ends it for all callers.
			if(!connectionOpened)
			{
				connection.Open();
			}

			connectionIdle = false;
			connectionOpened = true;
		}

		/// <summary>
		/// Closes the Database connection.
		/// </summary>
		public override void close()
		{
			if(connectionOpened)
			{
				connection.Close();
				connectionIdle = false;
				connectionOpened = false;
				// Closing the connection ends any pending transaction on the server, so the stale
				// reference is dropped.
				this.transaction = null;
			}
		}

        /// <summary>
        /// Sets the Isolation Level of all commands.
        /// Level is either Uncommitted Read or Committed Read
        /// </summary>
        /// <param name="level"></param>
		public void setIsolationLevel(IsolationLevel level)
		{
			if(connectionOpened)
			{
                SqlCommand Command;
                // Any level other than ReadUncommitted is treated as ReadCommitted.
                if (level == IsolationLevel.ReadUncommitted)
                    Command = new SqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED", this.connection);
                else
                    Command = new SqlCommand("SET TRANSACTION ISOLATION LEVEL READ COMMITTED", this.connection);
				// The setting applies to the session, so it lasts for later commands on this
				// connection until it is closed.
				Command.ExecuteNonQuery();
				return;
			}
			throw new TorroTia.Exceptions.SBaseException("Cannot open transaction on closed connection.");
		}

		public void beginTransaction()
		{
			if(this.connectionOpened)
			{
				this.transaction = connection.BeginTransaction();
				return;
			}
			throw new TorroTia.Exceptions.SBaseException("Cannot open transaction on closed connection.");
		}
		public void beginTransaction(string name, IsolationLevel level)
		{
			if(this.connectionOpened)
			{
				this.transaction = connection.BeginTransaction(level, name);
				return;
			}
			throw new TorroTia.Exceptions.SBaseException("Cannot open transaction on closed connection.");
		}

		public void commitTransaction()
		{
			// Does nothing when no transaction was begun, so callers may commit or roll back
			// unconditionally.
			if(this.transaction != null)
			{
				this.transaction.Commit();
				this.resetChangedCommands();
				this.transaction = null;
			}
		}
		public void rollbackTransaction()
		{
			if(this.transaction != null)
			{
				this.transaction.Rollback();
				this.resetChangedCommands();
				this.transaction = null;
			}
		}
		public void rollbackTransaction(string name)
		{
			if(this.transaction != null)
			{
				this.transaction.Rollback(name);
				this.resetChangedCommands();
				this.transaction = null;
			}
		}	
		#region insert/delete/update

		/// <summary>
		/// update data of a single row. Row must be DataRowState.Added, .Modified or .Unchanged
		/// </summary>
		/// <param name="da">SqlDataAdapter to be used for update</param>
		/// <param name="modifiedRow">DataRow with changings</param>
		internal void updateSingleRow(SqlDataAdapter da, DataRow modifiedRow)
		{
			// Unchanged rows are rejected because Update would send nothing and the caller would
			// get no sign of it.
			if(modifiedRow.RowState == DataRowState.Unchanged)
			{
				throw new TorroTia.Exceptions.UserDbException(TorroTia.Exceptions.UserDbException.Err.NoDataChanged, "The entry has not been changed. Unchanged data will not be written to database");
			}
			if(modifiedRow.RowState == DataRowState.Detached)
			{
				throw new TorroTia.Exceptions.UserDbException(TorroTia.Exceptions.UserDbException.Err.DbError, "Critical Error: trying to update unbound DataRow.");
			}
			DataRow[] rows = new DataRow[1];
			rows[0] = modifiedRow;
			try
			{
				// The connection is opened and closed around each update, so a transaction begun
				// earlier on this manager is dropped by close.
				this.open();
				da.Update(rows);
			}
			catch (DBConcurrencyException)
			{
				throw new TorroTia.Exceptions.UserDbException(TorroTia.Exceptions.UserDbException.Err.DbTryToOverwrite, "Data was changed by third party. Update data from server before writing changes.");
			}
			catch (SqlException exc)
			{
				throw new TorroTia.Exceptions.UserDbException(TorroTia.Exceptions.UserDbException.Err.DbError, exc.Message);
			}
			finally
			{
				this.close();
			}
		}
		/// <summary>
		/// update data of any array of rows.
		/// </summary>
		/// <param name="da">SqlDataAdapter to be used for update</param>
		/// <param name="modifiedRows">DataRow array of muliptle rows with changings</param>
		internal void updateSingleRow(SqlDataAdapter da, DataRow[] modifiedRows)
		{
			try
			{
				this.open();
				da.Update(modifiedRows);
			}
			catch (DBConcurrencyException)
			{
				throw new TorroTia.Exceptions.UserDbException(TorroTia.Exceptions.UserDbException.Err.DbTryToOverwrite, "Data was changed by third party. Update data from server before writing changes.");
			}
			catch (SqlException exc)
			{
				throw new TorroTia.Exceptions.UserDbException(TorroTia.Exceptions.UserDbException.Err.DbError, exc.Message);
			}
			finally
			{
				this.close();
			}
		}

        /// <summary>
        /// Private Helper to update the deleted rows of a SqlDataAdapter
        /// </summary>
        /// <param name="da">SqlDataAdapter</param>
        /// <param name="dt">DataTable to be updated</param>
        /// <param name="states">DataRowState</param>
		private void updateForDeleteForOpenConnection(SqlDataAdapter da, DataTable dt, DataRowState states)
		{
			// GetChanges returns a copy, so after Update the matching rows of dt itself are
			// accepted; for Deleted rows, AcceptChanges detaches them and is what drops them
			// from dt.
			DataTable changes = dt.GetChanges(states);
			if(changes != null)
			{
				changes.TableName = dt.TableName;
				da.Update(changes);

				DataRow[] current = new DataRow[dt.Rows.Count];
				dt.Rows.CopyTo(current, 0);
				foreach(DataRow row in current)
				{
					if((row.RowState & states) != 0)
						row.AcceptChanges();
				}
			}
		}

        /// <summary>
        /// Updates the datatable 
        /// </summary>
        /// <param name="da">SqlDataAdapter</param>
        /// <param name="dt">DataTable to be updated</param>
		internal void updateHelperForDelete(SqlDataAdapter da, DataTable dt)
		{
			this.updateForDeleteForOpenConnection(da, dt, DataRowState.Deleted);
		}

        /// <summary>
        /// Updates the datatable for none deleted rows
        /// </summary>
        /// <param name="da">SqlDataAdapter</param>
        /// <param name="dt">DataTable to be updated</param>
		internal void updateHelperForNoDelete(SqlDataAdapter da, DataTable dt)
		{
			this.updateForDeleteForOpenConnection(da, dt, DataRowState.Added | DataRowState.Modified);
		}

        /// <summary>
        /// Removes all deleted datatables in a dataset from the table
        /// </summary>
        /// <param name="ds">DataSet</param>
		internal void RemoveDeletedRows(DataSet ds)
		{
			foreach(DataTable dt in ds.Tables)
			{
				RemoveDeletedRows(dt);
			}
		}

        /// <summary>
        /// Removes all deleted rows from a table
        /// </summary>
        /// <param name="table"></param>
		internal void RemoveDeletedRows(DataTable table)
		{
			// Select with DataViewRowState.Deleted returns an array, so removing rows while
			// iterating does not disturb the enumeration.
			foreach(DataRow row in table.Select("", "",DataViewRowState.Deleted))
			{
				table.Rows.Remove(row);
			}
		}

        /// <summary>
        /// Sets the connection off all available commands.
        /// </summary>
        /// <param name="da">SqlDataAdapter</param>
		internal void SetConnection(SqlDataAdapter da)
		{
			if(da.SelectCommand != null)
				SetConnection(da.SelectCommand);
			if(da.InsertCommand != null)
				SetConnection(da.InsertCommand);
			if(da.UpdateCommand != null)
				SetConnection(da.UpdateCommand);
			if(da.DeleteCommand != null)
				SetConnection(da.DeleteCommand);
		}

        /// <summary>
        /// Sets the connection of a sql command
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
		internal void SetConnection(SqlCommand cmd)
		{
			cmd.Connection = this.Connection;
		}
		#endregion 
        #endregion

		/// <summary>
		/// Test database connection for current settings in registry.
		/// </summary>
		/// <returns>true if the connection was successfull, otherwise false.</returns>
		public static bool TestConnection(out string message, out bool TimeOutOccured,SDBConnection.ConnectionType type)
		{
			try
			{
				SqlConnection conn = new SqlConnection();
				// Passes false, unlike the constructors which pass true, so the test connection
				// string is built differently.
				conn.ConnectionString =  SDBConnection.FromRegistry(additionalKey, type).ConnectionString(false);
				conn.Open();
				conn.Close();
				message = "OK";
				TimeOutOccured = false;
				return true;
			}
			catch(SqlException exc)
			{
				message = exc.Message;
				// Any SqlException is reported as a timeout, not only real timeouts.
				TimeOutOccured = true;
				return false;
			}
			catch(Exception exc)
			{
				message = exc.Message;
				TimeOutOccured = false;
				return false;
			}

		}


        /// <summary>
        /// Returns all Childfrelations to a datarow
        /// </summary>
        /// <param name="row">The row to be updated</param>
        /// <param name="SubTable">One of the maching datatables being parents to the row</param>
        /// <returns>Array of DataRows to be updated</returns>
		public static DataRow[] GetChildRows(DataRow row, DataTable SubTable)
		{
			DataTable table = row.Table;
			string name = table.TableName + SubTable.TableName;
			DataRelation relation = null; 
			// A lookup by a missing name returns null rather than throwing, so three naming
			// patterns are tried in turn: "AB", then "FK_A_B", then "A_B".
			relation = table.ChildRelations[name];
			if(relation == null)
			{
				name = "FK_" + table.TableName + "_" + SubTable.TableName;
				relation = table.ChildRelations[name];
			}
			if(relation == null)
			{
				name = table.TableName + "_" + SubTable.TableName;
				relation = table.ChildRelations[name];
			}
			if(relation == null)
			{
				throw new TorroTia.Exceptions.SArgumentException(
					string.Format("Cannont find Relation for Table: {0} SubTable:{1}", table.TableName, SubTable.TableName));
			}
            
            ArrayList result = new ArrayList();

			// Deleted children are found only through the Original version, because a deleted row
			// has no Current version to match on.
			DataRow[] ChildRowsOfOriginal = row.GetChildRows(relation, DataRowVersion.Original);
            foreach(DataRow r in ChildRowsOfOriginal)
			{
				if(r.RowState == DataRowState.Deleted)
				{
					result.Add(r);
				}
			}
			// Rows deleted and already returned from the Original pass can appear again here, so
			// the result may hold a deleted row twice.
			DataRow[] ChildRowsOfCurrent = row.GetChildRows(relation, DataRowVersion.Current);
			//return all deleted childs first. It is illegal to delete a parent beeing referenced by a child 
			for(int i = 0; i < ChildRowsOfCurrent.Length; i++)
			{
				if(ChildRowsOfCurrent[i].RowState == DataRowState.Deleted)
					result.Add(ChildRowsOfCurrent[i]);
			}
			// now return all other entries beeing in the original state (shouldn't be any problem).
			for(int i = 0; i < ChildRowsOfCurrent.Length; i++)
			{
				if(ChildRowsOfCurrent[i].RowState != DataRowState.Deleted)
					result.Add(ChildRowsOfCurrent[i]);
			}

            DataRow[] ResultArray = new DataRow[result.Count];
            int count = 0;
            foreach(DataRow child in result)
            {
                ResultArray[count++] = child;
            }
            return ResultArray;
		}
	}
}
