using System;
using System.Collections.Generic;
using TorroTia.Tracing;
using static TorveRia.WSIppbxServerFacade.TPBXPhonebookEnum;
using TorveRia.WSIppbxServerFacade;
using TPBXPhonebookEntry = TorveRia.WSIppbxServerFacade.TPBXPhonebookEnum.TPBXPhonebookEntry;


namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
  /// Summary description for PBXPhonebookPrimaryCollection.
	/// </summary>
	public class PBXPhonebookPrimaryCollection: SArrayListFacade
	{
    /// <summary>
    /// Trace info shared by all instances of this class.
    /// </summary>
    protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.PBX_PHONEBOOK_SERVER_MANAGEMENT_PROXY,
      typeof(PBXPhonebookPrimaryCollection)); 

    #region Member Variables
    /// <summary>
    /// Set to true only by the constructor that takes a transport array. Both public constructors
    /// leave it false.
    /// </summary>
    internal bool valid;
    /// <summary>
    /// Index of entries by EditableEntryID, kept up to date through the key-dictionary overrides
    /// below. Entries whose EditableEntryID is null are never indexed.
    /// </summary>
    internal Dictionary<int, PBXPhonebookEntry> m_EditableEntryIDDict;
    #endregion Member Variables

    #region [ public Constructors ]
    /// <summary>
    /// Initializes a new instance of the <see cref="PBXPhonebookPrimaryCollection"/> class.
    /// </summary>
    public PBXPhonebookPrimaryCollection()
    {
      m_EditableEntryIDDict = new Dictionary<int, PBXPhonebookEntry>();
      valid = false;
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="PBXPhonebookPrimaryCollection"/> class.
    /// </summary>
    /// <param name="tEntries">The t entries.</param>
    internal PBXPhonebookPrimaryCollection( TPBXPhonebookEntry[] tEntries )
    {
      m_EditableEntryIDDict = new Dictionary<int, PBXPhonebookEntry>();
      // tEntries must not be null. Each transport entry is wrapped as it is, without defaults.
      for (int i=0; i<tEntries.Length; i++)
      {
        this.Add(new PBXPhonebookEntry(tEntries[i]));
      }
      valid = true;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PBXPhonebookPrimaryCollection"/> class.
    /// </summary>
    /// <param name="sync">if set to <c>true</c> [sync].</param>
    public PBXPhonebookPrimaryCollection( bool sync ):base(sync)
    {
      m_EditableEntryIDDict = new Dictionary<int, PBXPhonebookEntry>();
      valid = false;
    }

    #endregion [ public Constructors ]

    #region Properties
    /// <summary>
    /// Always 0 here.
    /// </summary>
    protected virtual long ProxyNumber
    {
      get
      {
        return ( 0L );
      }
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="PBXPhonebookPrimaryCollection"/> is valid.
    /// </summary>
    /// <value><c>true</c> if valid; otherwise, <c>false</c>.</value>
    public virtual bool Valid
    {
      get { return valid; }
    }
		/// <summary>
		/// Return the object, specifying its index.
		/// </summary>
    public virtual PBXPhonebookEntry this[ int Index ]
    {
      get
      {
        return (PBXPhonebookEntry)getItem( Index );
      }
      set
      {
        setItem( Index, value );
      }
    }
    #endregion Properties

    #region Methods
    /// <summary>
    /// Removes the specified entry.
    /// </summary>
    /// <param name="entry">The entry.</param>
    public virtual void Remove (PBXPhonebookEntry entry)
    {
        base.Remove (entry);
    }
	  /// <summary>
	  /// Add an object to the collection
	  /// </summary>
	  public virtual void Add (PBXPhonebookEntry entry)
    {
      base.Add (entry);
    }

		/// <summary>
		/// Adds the specified collection.
		/// </summary>
		/// <param name="Collection">The collection.</param>
    public virtual void Add( PBXPhonebookPrimaryCollection Collection)
    {
      // Adds the same entry objects, not clones, so both collections share them.
      for (int i=0; i<Collection.Count; i++)
	    {
        this.Add(Collection[i]);
	    }
    }
		/// <summary>
		/// Creates the sortable filter collection.
		/// </summary>
		/// <returns></returns>
    public virtual PBXPhonebookEntrySortableCollection CreateSortableFilterCollection()
    {
      // The sortable collection copies the current entries once. Later changes here reach it only
      // when it refills.
      return ( new PBXPhonebookEntrySortableCollection( this ) );
    }

    public virtual PBXPhonebookEntry GetObjectByPrimaryKey(  )
    {
        string key = "";
      return ( (PBXPhonebookEntry)GetObjectByKey( key ) );
    }
  
    public virtual bool ContainsObjectByPrimaryKey(  )
    {
        string key = "";
        return ( ContainsObjectByKey( key ) );
    }
		/// <summary>
		/// Gets the entry from local collection by editable entry ID.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
    public virtual PBXPhonebookEntry GetEntryFromLocalCollectionByEditableEntryID( int key )
    {
      // The Dictionary indexer throws KeyNotFoundException for an unknown id. Check
      // ContainsEntryInLocalCollectionByEditableEntryID first when the id may be missing.
      return ( m_EditableEntryIDDict[key] );
    }
		/// <summary>
		/// Contains the entry in local collection by editable entry ID.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns></returns>
    public virtual bool ContainsEntryInLocalCollectionByEditableEntryID( int key )
    {
        return ( m_EditableEntryIDDict.ContainsKey( key ) );
    }

    internal override void AddToKeyDictionaries(object entry)
    {
      PBXPhonebookEntry tEntry = (PBXPhonebookEntry)entry;
        // Dictionary.Add throws ArgumentException on a duplicate key, so two entries with the same
        // EditableEntryID cannot both be indexed.
        if( !tEntry.IsEditableEntryIDNull )
            m_EditableEntryIDDict.Add(tEntry.EditableEntryID, tEntry);
    }

    internal override void RemoveFromKeyDictionaries(object entry)
    {
      PBXPhonebookEntry tEntry = (PBXPhonebookEntry)entry;
        // Removes by id only. Entries whose id is null were never added, so nothing is removed for
        // them.
        if( !tEntry.IsEditableEntryIDNull )
            m_EditableEntryIDDict.Remove(tEntry.EditableEntryID);
    }

    internal override void ClearKeyDictionaries()
    {
        // Empties only the id index.
        m_EditableEntryIDDict.Clear();
    }
    #endregion Methods
	}
}
