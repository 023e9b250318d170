namespace TorveRia.DataManager
{
	/// <summary>
	/// Holds the opened and idle flags that subclasses keep in step with their connection.
	/// </summary>
	public abstract class ConnectionManagerBase
	{
		protected bool connectionOpened;
		protected bool connectionIdle;
		/// <summary>
		/// Opens the Database Connection.
		/// This method must be overwritten by subclasses.
		/// </summary>
		public abstract void open();
		/// <summary>
		/// Closes the Database connection.
		/// This method must be overwritten by subclasses.
		/// </summary>
		public abstract void close();

		/* 
		 * Constructor  
		 */
		protected ConnectionManagerBase(){}
		
	}
}
