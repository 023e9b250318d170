using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using TorroTia.Tracing;
using TorroTia;
using TorveRia;
using TorveRia.WSPortBundle;
using System.ComponentModel;
namespace TorveRia.Proxies.PortBundle
{
	/// <summary>
	/// NumberProfilePrimaryCollection provides a list-type bag of
	/// PBProxies, along with some utility functions.  
	/// </summary>

	public class NumberProfilePrimaryCollection : SArrayListFacade
	{

    /// <summary>
	/// Valid is a flag apart from whether the object is null or not.
	/// It is only set when the collection has been loaded with data
	/// from the web service.
	/// </summary>

	internal bool valid;

    internal System.Collections.Generic.Dictionary<string, NumberProfileEntry> m_ProfileIDDict; 
	/// <summary>
	/// Класс PrimaryCollection Конструктор
	/// </summary>        

	public NumberProfilePrimaryCollection()
	{
		// The ProfileID lookup ignores case, so two entries whose ProfileID values differ only in
		// case count as duplicates, and the second Add throws on the dictionary insert.
		m_ProfileIDDict = new System.Collections.Generic.Dictionary<string, NumberProfileEntry>(System.StringComparer.InvariantCultureIgnoreCase);
		this.valid = false;
	}
	
	internal NumberProfilePrimaryCollection(TNumberProfileEnum.TNumberProfileEntry[] tEntries)
	{
		// The dictionary has to exist before the loop, because each Add reaches
		// AddToKeyDictionaries through the base class.
		m_ProfileIDDict = new System.Collections.Generic.Dictionary<string, NumberProfileEntry>(System.StringComparer.InvariantCultureIgnoreCase);
		for(int i = 0; i < tEntries.Length;i++)
		{
			Add(new NumberProfileEntry(tEntries[i]));
		}
		// Set only after every service entry has been added, so a failed Add part way through
		// leaves no object that reports itself as valid.
		this.valid = true;
	}

	/// <summary>
	/// Class PrimaryCollection Constructor
	/// </summary>

	public NumberProfilePrimaryCollection(bool sync) : base(sync)
	{
		m_ProfileIDDict = new System.Collections.Generic.Dictionary<string, NumberProfileEntry>(System.StringComparer.InvariantCultureIgnoreCase);
		this.valid = false;
	}

	/// <summary>
	/// Return Proxy Number, don't actually have anything here.
	/// If a query returns zero results, it is legitimately empty,
	/// so just return 0.
	/// </summary>

	protected virtual long ProxyNumber
	{
		get{return 0;}
	}

	/// <summary>
	/// Valid is True if the object is full, not just created on the
	/// client.  See above for a further explanation.
	/// </summary>

	public virtual bool Valid
	{
		get
		{
			return this.valid;
		}
	}

	/// <summary>
	/// Class NumberProfilePrimaryCollection's Indexer Item
	/// </summary>

	public virtual NumberProfileEntry this[int Index]
	{
		get
		{
			return (NumberProfileEntry)base.getItem(Index);
		}
		set
		{
			base.setItem(Index, value);
		}
	}
	/// <summary>
	/// Remove NumberProfileEntry entry from the collection, and clean up various
	/// dictionaries.  A bit more expensive, but important.
	/// </summary>

	public virtual void Remove(NumberProfileEntry entry)
	{
		
		// Remove from the dictionaries and the array.
		
		base.Remove(entry);
	}
	
	/// <summary>
	/// Class NumberProfilePrimaryCollection's Add Entry
	/// </summary>

	public virtual void Add(NumberProfileEntry entry)
	{
		// Add to the array and the dictionaries.
	
		base.Add(entry);
	}
	
	/// <summary>
	/// Class NumberProfilePrimaryCollection's Add Collection
	/// </summary>

	public virtual void Add(NumberProfilePrimaryCollection Collection)
	{
		// Use the Add above so the dictionaries are handled properly.
		
		for(int i = 0; i < Collection.Count; i++)
		{
			// Going through this.Add keeps the ProfileID dictionary in step with the list; the
			// entries themselves are shared with the source collection, not copied.
			Add(Collection[i]);
		}
	}
	
	/// <summary>
	/// Create a presentation layer sortable wrapper over this collection
	/// </summary>
	public virtual NumberProfileEntrySortableCollection CreateSortableFilterCollection()
	{
		// The view is a snapshot taken when it is created; later changes to this collection show
		// up in it only after FillFromPrimaryCollection is called again.
		return new NumberProfileEntrySortableCollection(this);
	}

	/// <summary>
	/// Class NumberProfilePrimaryCollection's Method:  GetObjectByPrimaryKey
	/// </summary>

	public virtual NumberProfileEntry GetObjectByPrimaryKey(int NumberProfileID)
	{
		// The key is the decimal text of the id, for example 42 becomes "42", matching the string
		// keys that the base class lookups use.
		string keyString= "";
		keyString += NumberProfileID;
		return (NumberProfileEntry)base.GetObjectByKey(keyString);
	}
	/// <summary>
	/// Class NumberProfilePrimaryCollection's Method:  ContainsObjectByPrimaryKey
	/// </summary>

	public virtual bool ContainsObjectByPrimaryKey(int NumberProfileID)
	{
		string keyString= "";
		keyString += NumberProfileID;
		return base.ContainsObjectByKey(keyString);
	}

	/// <summary>
	/// Class NumberProfilePrimaryCollection's returns part or all of an object by the keys that it contains.
	/// </summary>

	public virtual NumberProfileEntry GetEntryFromLocalCollectionByProfileID(string key)
	{
		// The indexer throws KeyNotFoundException for an unknown key, so call
		// ContainsEntryInLocalCollectionByProfileID first when the key may be absent.
		return m_ProfileIDDict[key];
	}

	/// <summary>
	/// Class NumberProfilePrimaryCollection's returns whether it contains part or all of an object by the keys that it contains.
	/// </summary>
	public virtual bool ContainsEntryInLocalCollectionByProfileID(string key)
	{
		return m_ProfileIDDict.ContainsKey(key);
	}

	/// <summary>
	/// Class PrimaryCollection's method - AddToKeyDictionaries.
	/// </summary>
    
	internal override void AddToKeyDictionaries(object entry)
	{
		NumberProfileEntry entryItem = (NumberProfileEntry)entry;

		// Dictionary.Add throws on a duplicate key and also on a null key, so each ProfileID has
		// to be non-null and unique (ignoring case) for the entry to be added.
		m_ProfileIDDict.Add(entryItem.ProfileID,entryItem);

	}

	/// <summary>
	/// Class PrimaryCollection's method - RemoveFromKeyDictionaries.
	/// </summary>
	
	internal override void RemoveFromKeyDictionaries(object entry)
	{
		NumberProfileEntry entryItem = (NumberProfileEntry)entry;

		m_ProfileIDDict.Remove(entryItem.ProfileID);

	}

	/// <summary>
	/// Class PrimaryCollection's method - ClearKeyDictionaries.
	/// </summary>

	internal override void ClearKeyDictionaries()
	{
		m_ProfileIDDict.Clear();
	}


	/// <summary>
	/// Class PrimaryCollection's tracing module.
	/// </summary>

	protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.NUMBERPLAN,typeof(NumberProfilePrimaryCollection));}

	/// <summary>
	/// SortableCollection provides a bag of sortable things that
	/// can be data bound to a datagrid etc.  This collection layer lives in the presentation
	/// tier and is convenience layer for the presentation layer -- we
	/// don't let the server tier implement anything related to sorting or databinding.
	/// </summary>

	public class NumberProfileEntrySortableCollection : List<NumberProfileEntry>, IBindingList
	{
		/// <summary>
		/// The underlying primary collection.  It is protected
		/// here to damp coupling at the package level, so that client classes don't
		/// directly reference this structure.
		/// </summary>

		protected NumberProfilePrimaryCollection m_OrigCollection;
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// One reset event instance is reused for every notification; index -1 is the value used
		/// for a reset.
		/// </summary>
		private ListChangedEventArgs	m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset,-1);


		/// <summary>
		/// The attributes by which the entries can be sorted.
		/// </summary>

		public enum SortableAttributes
		{
			NumberProfileID,
			ProfileID,
			ProfileName,
			FileID,
			Node
		}

		/// <summary>
		/// constructor
		/// </summary>

		public NumberProfileEntrySortableCollection()
		{
			m_OrigCollection = null;
		}

		/// <summary>
		/// constructor with underlying collection.
		/// </summary>
		internal NumberProfileEntrySortableCollection(NumberProfilePrimaryCollection EntryCollection)
		{
			// Save a pointer to the collection.
			
			m_OrigCollection = EntryCollection;

			// Then put it in the array.
			
			FillFromPrimaryCollection();
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public bool AllowEdit
		{
			get{return true;}

		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public bool AllowNew
		{
			get{return true;}
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public bool AllowRemove
		{
			get{return true;}
		}
		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public bool IsSorted
		{
			// Always reports itself as sorted, even when no sort property has been set.
			get{return true;}
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public ListSortDirection SortDirection
		{
			get{return m_SortDirection;}
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public PropertyDescriptor SortProperty
		{
			get{return m_SortPropertyDescriptor;}
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>
		
		public bool SupportsChangeNotification
		{
			// No change notification is reported, so a bound grid learns of changes only through
			// the reset event raised by ApplySort and RemoveSort.
			get{return false;}
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>
		
		public bool SupportsSearching
		{
			get{return false;}
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>
		
		public bool SupportsSorting
		{
			get{return true;}
		}

		/// <summary>
		/// Fill underlying contents from complete collection.
		/// </summary>

		public virtual void FillFromPrimaryCollection()
		{
			// The view is cleared before the null check, so a view with no primary collection
			// always ends up empty.
			Clear();
						
			if (m_OrigCollection == null)
			{
				return;
			}
			
			for(int i = 0;i < m_OrigCollection.Count;i++)
			{
				Add(m_OrigCollection[i]);
			}
			
		}

		/// <summary>
		/// Some presentation layer methods to ease client building.
		/// Comparer for NumberProfileID;
		/// </summary>

		public class NumberProfileIDComparer : Comparer<NumberProfileEntry>
		{
			/// <summary>
			/// Compare function implementation for sorting.
			/// </summary>

			public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
			{
				// A null key sorts before any value, and two null keys count as equal.
				if (x.IsNumberProfileIDNull && y.IsNumberProfileIDNull) return 0;
				if (x.IsNumberProfileIDNull) return -1;
				if (y.IsNumberProfileIDNull) return 1;
				return x.NumberProfileID.CompareTo(y.NumberProfileID);
			}
		}

		/// <summary>
		/// Some presentation layer methods to ease client building.
		/// Comparer for ProfileID;
		/// </summary>

		public class ProfileIDComparer : Comparer<NumberProfileEntry>
		{
			/// <summary>
			/// Compare function implementation for sorting.
			/// </summary>

			public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
			{
				if (x.IsProfileIDNull && y.IsProfileIDNull) return 0;
				if (x.IsProfileIDNull) return -1;
				if (y.IsProfileIDNull) return 1;
				return x.ProfileID.CompareTo(y.ProfileID);
			}
		}

		/// <summary>
		/// Some presentation layer methods to ease client building.
		/// Comparer for ProfileName;
		/// </summary>

		public class ProfileNameComparer : Comparer<NumberProfileEntry>
		{
			/// <summary>
			/// Compare function implementation for sorting.
			/// </summary>

			public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
			{
				if (x.IsProfileNameNull && y.IsProfileNameNull) return 0;
				if (x.IsProfileNameNull) return -1;
				if (y.IsProfileNameNull) return 1;
				// string.CompareTo compares using the current culture, so the order of profile
				// names can differ between machines with different culture settings.
				return x.ProfileName.CompareTo(y.ProfileName);
			}
		}

		/// <summary>
		/// Some presentation layer methods to ease client building.
		/// Comparer for FileID;
		/// </summary>

		public class FileIDComparer : Comparer<NumberProfileEntry>
		{
			/// <summary>
			/// Compare function implementation for sorting.
			/// </summary>

			public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
			{
				if (x.IsFileIDNull && y.IsFileIDNull) return 0;
				if (x.IsFileIDNull) return -1;
				if (y.IsFileIDNull) return 1;
				return x.FileID.CompareTo(y.FileID);
			}
		}

		/// <summary>
		/// Some presentation layer methods to ease client building.
		/// Comparer for Node;
		/// </summary>

		public class NodeComparer : Comparer<NumberProfileEntry>
		{
			/// <summary>
			/// Compare function implementation for sorting.
			/// </summary>

			public override int Compare(NumberProfileEntry x, NumberProfileEntry y)
			{
				if (x.IsNodeNull && y.IsNodeNull) return 0;
				if (x.IsNodeNull) return -1;
				if (y.IsNodeNull) return 1;
				return x.Node.CompareTo(y.Node);
			}
		}



		/// <summary>
		/// supports sorting by a desired comparer class
		/// </summary>

		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<NumberProfileEntry> comparer = null;


			if (sorting == SortableAttributes.NumberProfileID) {
				comparer = new NumberProfileIDComparer();
			}

			
			if (sorting == SortableAttributes.ProfileID) {
				comparer = new ProfileIDComparer();
			}

			
			if (sorting == SortableAttributes.ProfileName) {
				comparer = new ProfileNameComparer();
			}

			
			if (sorting == SortableAttributes.FileID) {
				comparer = new FileIDComparer();
			}

			
			if (sorting == SortableAttributes.Node) {
				comparer = new NodeComparer();
			}

 
			// For a value outside SortableAttributes the comparer stays null, and List.Sort then
			// uses the default comparer, which fails for NumberProfileEntry unless it implements
			// IComparable.
			Sort(comparer);
		}

		/// <summary>
		/// raises events for editing, etc.  The publisher part of the pub/sub model.
		/// </summary>

		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		/// <summary>
		/// Apply sorting order by whatever property descriptor has been chosen.
		/// </summary>

		private void ApplySort()
		{
			// With no sort property the list is rebuilt from the primary collection, so the order
			// falls back to the primary collection's order and anything added only to this view
			// (for example through AddNew) is dropped.
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			// Walks every SortableAttributes value and matches it by name against the descriptor,
			// so a grid column sorts only when its property name equals an enum member name
			// exactly (ordinal, case-sensitive); any other column leaves the current order as it
			// is and still raises the reset event.
			for(SortableAttributes attr = SortableAttributes.NumberProfileID;
				attr <= SortableAttributes.Node;attr++)
			{
				if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
				{
					Sort(attr);

					if (m_SortDirection == ListSortDirection.Descending)
					{
						// Descending is produced by sorting ascending and then reversing, so
						// entries with a null key, which the comparers put first, end up last in
						// descending order.
						Reverse();
					}

					break;
				}
			}

		}
	
		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public void AddIndex(PropertyDescriptor property)
		{
			// Indexes are not supported; calling this throws.
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public object AddNew()
		{
			NumberProfileEntry newEntry = new NumberProfileEntry();
			// The new entry goes only into this view, not into the primary collection, so it is
			// lost on the next refill.
			Add(newEntry);
			return newEntry;
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			// The reset event tells a bound grid to reread the whole list, because the sort
			// reorders every row.
			OnListChanged(m_ResetEvent);
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>
		
		public int Find(PropertyDescriptor property, object key)
		{
			// Searching is not supported (SupportsSearching is false); calling this throws.
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public void RemoveIndex(PropertyDescriptor property)
		{
			// Indexes are not supported; calling this throws.
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// implements part of IBindingList
		/// </summary>

		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}
		event ListChangedEventHandler IBindingList.ListChanged
		{
			add
			{
				// The handler is stored in a private field, and that field is what OnListChanged
				// invokes.
				onListChanged += new ListChangedEventHandler(value);
			}
			remove
			{
				onListChanged -= new ListChangedEventHandler(value);
			}
		}

	}
}
