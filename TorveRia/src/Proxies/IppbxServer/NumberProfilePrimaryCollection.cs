using System;
using static TorveRia.WSIppbxServerFacade.TNumberProfileEnum;

using TorroTia.Exceptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
  /// <summary>
	/// Summary description for NumberProfilePrimaryCollection
	/// This is a container class for NumberProfileEntry containers.
	/// </summary>
	public class NumberProfilePrimaryCollection : SArrayListFacade
	{
	  #region Class Constructors

    /// <summary>
    /// Set true only when the collection is built from transport entries; the other constructors
    /// leave it false.
    /// </summary>
    internal bool valid;

    /// <summary>
		/// Creates a new NumberProfilePrimaryCollection instance
		/// </summary>
		public NumberProfilePrimaryCollection():base()
		{
			// Profile IDs are matched without regard to case, so "ab" and "AB" are the same key
			// and adding both throws.
			m_ProfileIDDict=new System.Collections.Generic.Dictionary<string,NumberProfileEntry>(System.StringComparer.InvariantCultureIgnoreCase); 
			valid = false;
		}

    /// <summary>
		/// Creates a new NumberProfilePrimaryCollection instance from TNumberProfileEntry[]
		/// </summary>
		internal NumberProfilePrimaryCollection(TNumberProfileEntry [] tEntries):base()
		{
			m_ProfileIDDict=new System.Collections.Generic.Dictionary<string,NumberProfileEntry>(System.StringComparer.InvariantCultureIgnoreCase); 
			for (int x=0;x<tEntries.Length;x++)
			{
				this.Add(new NumberProfileEntry(tEntries[x]));
			}
      valid = true;
		}

    /// <summary>
		/// Creates a new NumberProfilePrimaryCollection instance
		/// </summary>
		public NumberProfilePrimaryCollection(bool sync):base(sync)
		{ 
			m_ProfileIDDict=new System.Collections.Generic.Dictionary<string,NumberProfileEntry>(System.StringComparer.InvariantCultureIgnoreCase); 
			valid = false;
		}
		#endregion

    #region Public/Internal Properties
    
    protected virtual long ProxyNumber
    {
      get
      {
        return 0;
      }
    }
    /// <summary>
    /// indicates whether collection fetched from DB containds valid data or not
    /// </summary>
    public virtual bool Valid
    {
      get{return valid;}
    }

    /// <summary>
		/// Indexer for NumberProfileEntry element
		/// You can use this to access a particular entry item
		/// </summary>
		public virtual NumberProfileEntry this[int Index]
		{
			get{return (NumberProfileEntry) this.getItem(Index);}
			set{this.setItem(Index, value);}
		}
	
		/// <summary>
		/// Removes entry from collection
		/// </summary>
		public virtual void Remove(NumberProfileEntry entry)
		{
			base.Remove(entry);
		}
		
		/// <summary>
		/// Adds entry to collection
		/// </summary>
		public virtual void Add(NumberProfileEntry entry)
		{
			base.Add(entry);
		}
		
		/// <summary>
		/// Adds entries of q collection to another
		/// </summary>
		public virtual void Add(NumberProfilePrimaryCollection Collection)
		{
			for (int x=0; x<Collection.Count;x++)
			{
				this.Add(Collection[x]);
			}
		}
		
		/// <summary>
		/// Create an object wrapper around this entry collection
		/// </summary>
		public virtual NumberProfileEntrySortableCollection CreateSortableFilterCollection()
		{
			return new NumberProfileEntrySortableCollection(this);
		}

		/// <summary>
		/// Returns specific entry by key
		/// </summary>
		public virtual NumberProfileEntry GetObjectByPrimaryKey(int NumberProfileID)
		{
			// The primary key is the NumberProfileID as decimal text, e.g. 17 becomes "17".
			string key="";
			key+=NumberProfileID.ToString();
			return (NumberProfileEntry)base.GetObjectByKey(key);
		}
		
		/// <summary>
		/// Indicates whether the entry with specified primary key values are in this collection
		/// </summary>
		public virtual bool ContainsObjectByPrimaryKey(int NumberProfileID)
		{
			string key="";
			key+=NumberProfileID.ToString();
			return ContainsObjectByKey(key);
		}

		/// <summary>
		/// Returns specific entry by key
		/// </summary>
		public virtual NumberProfileEntry GetEntryFromLocalCollectionByProfileID(string key)
		{
			//We don't use base class GetEntryByKey to save time
			return m_ProfileIDDict[key];
		}
		
		/// <summary>
		/// Indicates whether the entry with specified key values are in this collection
		/// </summary>
		public virtual bool ContainsEntryInLocalCollectionByProfileID(string key)
		{
			// Uses the same case-insensitive comparison as the lookup by profile ID.
			return m_ProfileIDDict.ContainsKey(key);
		}


		//Dictionary for access by ProfileID
		internal System.Collections.Generic.Dictionary<string,NumberProfileEntry> m_ProfileIDDict;
	
		/// <summary>
		/// Dictionary.Add throws on a duplicate ProfileID and on a null one, so every added entry
		/// needs a distinct, non-null ProfileID.
		/// </summary>
		internal override void AddToKeyDictionaries(object entry)
		{
			NumberProfileEntry Entry = (NumberProfileEntry)entry;
			m_ProfileIDDict.Add(Entry.ProfileID,Entry);
		}
		
		/// <summary>
		/// The entry is found by its current ProfileID, so changing ProfileID after adding leaves
		/// the old key in the dictionary.
		/// </summary>
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			NumberProfileEntry Entry = (NumberProfileEntry)entry;
			m_ProfileIDDict.Remove(Entry.ProfileID);
		}
		
		internal override void ClearKeyDictionaries()
		{
			m_ProfileIDDict.Clear();
		}
		#endregion

    #region Trace Members
    // ClassTrace is used to trace messages for this class        
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.DefaultModule,typeof(NumberProfilePrimaryCollection));
    #endregion
	}
}
