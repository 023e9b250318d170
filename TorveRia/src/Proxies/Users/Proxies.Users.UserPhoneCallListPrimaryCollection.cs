using System;
using TorroTia.Tracing;
using TorroTia.Connection;
using TorveRia.Proxies.PhoneClient;

//About User Phone Call List 


namespace TorveRia.Proxies.Users


{
	/// <summary>A primary collection of UserPhoneCallListEntry Objects</summary>
	
	public class UserPhoneCallListPrimaryCollection : SArrayListFacade
	
	{
		internal bool valid;



		/// <summary>Constructor</summary>
	
		public UserPhoneCallListPrimaryCollection() : base()
		
		{
			// Entries created locally are not server data, so these collections report Valid as
			// false even after entries are added.
			valid = false;
		}
		internal UserPhoneCallListPrimaryCollection(TorveRia.WSUser.TUserPhoneCallListEnum.TUserPhoneCallListEntry[] tEntries) : base()
		{
			// tEntries must not be null. An empty array gives an empty collection that still
			// counts as valid.
			for (int i = 0 ; i < tEntries.Length; i++)
			{
				this.Add(new UserPhoneCallListEntry(tEntries[i]));
			}
			// This is set only after every server entry has been wrapped, so Valid is true only
			// for a collection built from a server reply.
			valid = true;
		}
		
		/// <summary>Constructor</summary>
		/// <param name="sync">if set to <c>true</c> [sync].</param>
		public UserPhoneCallListPrimaryCollection(bool sync) : base(sync)
		
		{
			valid = false;
		}
		/// <summary>Gets the proxy unique number.</summary>
		/// <value>The proxy number.</value>
		protected  virtual Int64 ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>True if data was succesfully returned from the server</summary>
		public  virtual bool Valid
		{
			get
			{
				return valid;
			}
		}
		/// <summary>The collection indexer</summary>
		/// <param name="Index">The index</param>
		/// <value>UserPhoneCallListEntry</value>
		public  virtual UserPhoneCallListEntry this[int Index]
		{
			set
			{
				this.setItem(Index, value);
			}
			get
			{
				// The cast throws InvalidCastException if the base list holds an object of another
				// type at that index.
				return (UserPhoneCallListEntry)getItem(Index);
			}

		}
		/// <summary>Removes the specified entry</summary>
		/// <param name="entry">UserPhoneCallListEntry</param>
		public  virtual void Remove(UserPhoneCallListEntry entry)
		{
			base.Remove((object)entry);
		}
		/// <summary>Adds the specified entry</summary>
		/// <param name="entry">UserPhoneCallListEntry</param>
		public  virtual void Add(UserPhoneCallListEntry entry)
		{
			base.Add((object)entry);
		}
		/// <summary>Adds the specified list of UserPhoneCallListEntry</summary>
		/// <param name="Collection">The collection of UserPhoneCallListEntry</param>
		public  virtual void Add(UserPhoneCallListPrimaryCollection Collection)
		{
			// Entries are appended in the source's index order, and the same entry objects are
			// added rather than copies.
			for (int i = 0; i < Collection.Count; i++)
			{
				this.Add(Collection[i]);
			}
		}
		/// <summary>Creates a sortable filter collection of UserPhoneCallListEntry</summary>
		public  virtual UserPhoneCallListEntrySortableCollection CreateSortableFilterCollection()
		{
			return new UserPhoneCallListEntrySortableCollection(this);
		}



		/// <summary>Gets an UserPhoneCallListEntry using the corresponding primary keys</summary>
		/// <param name="IpPbxPhoneCallID">IpPbxPhoneCallID</param>
		public  virtual UserPhoneCallListEntry GetObjectByPrimaryKey(Int32 IpPbxPhoneCallID)
		{
			String keystring = "";
			// The call ID is turned into its decimal text, so ID 42 is looked up under the key
			// "42".
			keystring +=  IpPbxPhoneCallID;
			return (UserPhoneCallListEntry)GetObjectByKey(keystring);
		}
		/// <summary>Returns true if a UserPhoneCallListEntry exists for the corresponding primary keys </summary>
		/// <param name="IpPbxPhoneCallID">IpPbxPhoneCallID</param>
		public  virtual bool ContainsObjectByPrimaryKey(Int32 IpPbxPhoneCallID)
		{
			String keystring = "";
			// This builds the same decimal text key as GetObjectByPrimaryKey, so both methods find
			// the same entry.
			keystring +=  IpPbxPhoneCallID;
			return ContainsObjectByKey(keystring);
		}
			
		internal override void ClearKeyDictionaries()
		{
		}
		
		internal override void AddToKeyDictionaries(object entry)
		{
			UserPhoneCallListEntry Myentry = (UserPhoneCallListEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			UserPhoneCallListEntry Myentry = (UserPhoneCallListEntry)entry;
		}

		/// <summary>Info for tracing. </summary>
		static protected STraceInfo ClassTrace = new STraceInfo(TraceModules.FixedServices,typeof(UserPhoneCallListPrimaryCollection));				

	
	}
	
}
