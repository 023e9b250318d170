using System;
namespace TorveRia.DBContentChangeManagement
{
	/// <summary>
	/// Argument for SingleEntryChanged/TableChanged event
	/// </summary>
	public class DBChangeEventArgs : System.EventArgs
	{
		/// <summary>
		/// Types of possible DB changes (For internal use only)
		/// </summary>
		public enum ChangeTypeEnum
		{
			Table,
			Entry
		}
        
		private ChangeTypeEnum _ChangeType = ChangeTypeEnum.Table;
		/// <summary>
		/// -1 is the value when no entry applies; the internal constructor always overwrites it.
		/// </summary>
		private int _EntryID = -1;
		/// <summary>
		/// Only a default; the constructor replaces it with the time received from the server.
		/// </summary>
		private DateTime _ChangedAt = DateTime.Now;
		private Boolean _Deleted = false;
		private Boolean _SubTableChanged = false;
        private System.Guid _SubscriberId;
        private int _SubscriberNum;
        private string _SubscriberText = "";
		/// <summary>
		/// Despite the name, this holds the root table name, or "root#sub" when a sub table
		/// changed.
		/// </summary>
		private string _SubTableNameChanged = "";

		/// <summary>
		/// The entry ID being updated
		/// </summary>
		public int EntryID
		{
			get  { return _EntryID; }
		}
		/// <summary>
		/// Whether the whole table or a specific was changed.
		/// Used for differentiate between SingleEntryChanged and TableChanged events
		/// </summary>
		public ChangeTypeEnum ChangeType
		{
			get { return _ChangeType; }
		}
		/// <summary>
		/// When the change was registered on the server
		/// </summary>
        public DateTime ChangedAt
		{
			get { return _ChangedAt; }
		}
		/// <summary>
		/// Whether the entry was deleted
		/// </summary>
		public Boolean Deleted
		{
			get { return _Deleted; }
		}
		/// <summary>
		///  If this property is true and a SingleEntryChanged event occured this concludes that a subtable of the subscribed table was changed.
		/// Holds the table name which was changed in the property SubTableNameChanged
		/// </summary>
		public Boolean SubTableChanged
		{
			get { return _SubTableChanged; }
		}
		/// <summary>
		/// Holds the id of the subscriber responsible for that change. This is the client registrered him or yourself by calling SubscribeForTableChanges
		/// </summary>
		public System.Guid SubscriberId
		{
			get { return _SubscriberId; }
		}
		/// <summary>
		/// Holds the int bound to the id of the subscriber responsible for that change. This is the client registrered him or yourself by calling SubscribeForTableChanges
		/// </summary>
		public int SubscriberNum
		{
			get { return _SubscriberNum; }
		}
		/// <summary>
        /// Holds the message bound to the id of the subscriber responsible for that change. This is the client registrered him or yourself by calling SubscribeForTableChanges
		/// </summary>
		public string SubscriberText
		{
			get { return _SubscriberText; }
		}
        /// <summary>
        /// Holds the (sub) table name which was changed
        /// </summary>
        public string SubTableNameChanged
        {
            get { return _SubTableNameChanged; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="changeType">Type of change (E.g. SingleEntryChanged event or TableChanged event)</param>
        /// <param name="entryID">Entry ID for the entry changed</param>
        /// <param name="time">When the table entry was changed</param>
        /// <param name="deleted">Whether the table entry was deleted</param>
        /// <param name="subTableName">which (sub) table of the subscribed one caused the event</param>
        /// <param name="subscriberId">id (Guid) of the subscriber which caused this change</param>
        /// <param name="subscriberNum">Int. From Client to client over server. Optional.</param>
        /// <param name="subscriberText">Text. From Client to client, over server. Optional.</param>
        /// <param name="subTableChanged">Indicates if the event was fired due a sub table change</param>
        internal DBChangeEventArgs(ChangeTypeEnum changeType, int entryID, DateTime time, bool deleted, string subTableName, System.Guid subscriberId, int subscriberNum, string subscriberText, bool subTableChanged)
		{
			_ChangeType = changeType;
			_ChangedAt = time;
			_Deleted = deleted;
			_SubTableChanged = subTableChanged;
			_SubTableNameChanged = subTableName;
            _SubscriberId = subscriberId;
            _SubscriberNum = subscriberNum;
            _SubscriberText = subscriberText;
			_EntryID = entryID;
        }
        /// <summary>
        /// Returns an informational string describing the change
        /// </summary>
        /// <returns>The informational string</returns>
        public override string ToString()
        {
            // Subscriber ID, number, text, time and Deleted flag are left out of this string.
            return string.Format("ChangeType: {0}, EntryID: {1} SubTable: {2}, SubTableChanged: {3}", this.ChangeType.ToString(), this._EntryID, this._SubTableNameChanged, this._SubTableChanged);
        }
    }

}
