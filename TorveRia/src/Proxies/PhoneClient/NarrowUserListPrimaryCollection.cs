/*
 * Holds the NarrowUserListEntry objects of one user list on top of SArrayListFacade and adds typed
 * access and lookup by UserID. A collection built from a transport array wraps each received
 * record in order and reports Valid as true. The public constructors start empty with Valid false.
 * Primary-key lookups use the base class's key search, while the key-dictionary hooks here
 * register nothing.
 */
using System;
using TorveRia.Proxies.ComplexDataTypes;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.PhoneClient
{
  public class NarrowUserListPrimaryCollection :  SArrayListFacade
  {
	  #region construction & destruction
    internal bool valid;
		public NarrowUserListPrimaryCollection() : base()
    {
			this.valid = false;
    }
		internal NarrowUserListPrimaryCollection(TNarrowUserListEnum.TNarrowUserListEntry[] tEntries)
		{
		  for(int i = 0; i < tEntries.Length; ++i)
		  {
		    Add(new NarrowUserListEntry(tEntries[i]));
		  }
		  this.valid = true;
		}
		public NarrowUserListPrimaryCollection(bool sync) : base(sync)
    {
			this.valid = false;
    }
    #endregion

    protected virtual long ProxyNumber { get { return 0; } }

		public virtual bool Valid {get{ return valid; } }

		public virtual NarrowUserListEntry this[int Index] 
		{ 
			get{ return (NarrowUserListEntry) getItem(Index); } 
			set{ setItem(Index, value); }
		}
		public virtual void Remove(NarrowUserListEntry entry)
		{ 
			base.Remove(entry); 
		}
		public virtual void Add(NarrowUserListEntry entry)
		{
			base.Add(entry);
		}
		/// <summary>
		/// Appends the other collection's entries one at a time, in index order, through the typed
		/// Add.
		/// </summary>
		public virtual void Add(NarrowUserListPrimaryCollection Collection)
		{
			for(int i=0; i < Collection.Count; ++i)
			{
				this.Add(Collection[i]);
			}
		}
    /// <summary>
    /// Creates a new NarrowUserListEntrySortableCollection of the collection
    /// </summary>
    public virtual NarrowUserListEntrySortableCollection CreateSortableFilterCollection()
    {
      return new NarrowUserListEntrySortableCollection(this);
    }

		/// <summary>
		/// The key is UserID in decimal, so UserID 42 searches for "42" through the base class's
		/// key lookup.
		/// </summary>
		public virtual NarrowUserListEntry GetObjectByPrimaryKey(int UserID)
		{
			string key = "";
			key += UserID.ToString();
			return (NarrowUserListEntry) this.GetObjectByKey(key);
		}
		public virtual bool ContainsObjectByPrimaryKey(int UserID)
		{
			string key = "";
			key += UserID.ToString();
			return this.ContainsObjectByKey(key);
		}
    /// <summary>
    /// Only casts the argument, so passing an object of another type throws InvalidCastException.
    /// </summary>
    internal override void AddToKeyDictionaries(Object entry)
    {
			NarrowUserListEntry pk = (NarrowUserListEntry)entry;
    }
    internal override void RemoveFromKeyDictionaries(Object entry)
    {
			NarrowUserListEntry pk = (NarrowUserListEntry)entry;
    }
    internal override void ClearKeyDictionaries()
    {
    }

    #region member variables
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProtocolClientEvents, typeof(NarrowUserListPrimaryCollection));
    #endregion   
  }
}
