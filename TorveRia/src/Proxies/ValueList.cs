/*
 * Turns the named value lists returned by many web service proxies into lookup tables of value
 * items. Each ValueList stores every item both in its DictionaryBase hashtable, keyed by item key,
 * and in a SimpleValueList in insertion order. Add writes the hashtable first, and the OnClear and
 * OnRemoveComplete hooks repeat each removal in the list. Entries with site ID 0 are keyed by
 * their raw value and all others by a ValueKey that pairs value and site, so site-bound items are
 * found only through getItem. ValueListCollection holds these lists by name, and the remaining
 * classes hold fax server, user ID and CLR data values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using TorroTia.Config;			// All shared configuration related classes
using TorroTia.Container;		// All shared container related classes
using TorroTia.Tracing;		// All shared tracing related classes

namespace TorveRia.Proxies
{
	using WSUser;
	using WSIppbxServerFacade;
	using WSFaxJob;
	using WSConfigManager;
	using WSLocation;
	using WSFaxServerConfig;
	using WSGroup;
	using WSPublicNumber;
	using WSPortBundle;
	using WSInternalNumber;
	
	/// <summary>
	/// Composite hashtable key for items that belong to a site: two keys are equal only when both
	/// the wrapped value and the site ID match, so value 5 at site 1 and value 5 at site 2 are
	/// separate entries.
	/// </summary>
	public class ValueKey
	{
		internal Object _key;
		internal Int32	_siteID;
		public override bool Equals(object obj)
		{
			// Against anything that is not a ValueKey, a bare int included, this falls back to
			// reference equality and returns false, so an int key never matches a site-bound item.
			if (obj is ValueKey)
				return this._siteID.Equals(((ValueKey)obj)._siteID) && this._key.Equals(((ValueKey)obj)._key);
			else
				return base.Equals (obj);
		}
		public override int GetHashCode()
		{
			// XOR of the two hashes gives equal keys equal hash codes, as Equals requires; _key
			// has to be non-null here.
			return (this._key.GetHashCode()) ^ (this._siteID.GetHashCode());
		}
		public static implicit operator Int32(ValueKey key)
		{
			// Unboxes the wrapped value, which throws InvalidCastException when it is not a boxed
			// Int32; the site ID is dropped.
			return (int)key._key;
		}
	}
	
	/// <summary>
	/// Base entry of a value list: an opaque key with display text and a description. Equality and
	/// hashing look only at the key, so two items with the same key but different text count as
	/// equal, and that is how List.Remove in ValueList finds the entry to drop.
	/// </summary>
	public class ValueItem
	{
		protected Object _key;
		protected String _text;
		protected String _description;

		public virtual Object Key
		{
			get {return _key;}
		}
		public String KeyString
		{
			get {return _key.ToString();}
		}
		/// <summary>
		/// Keys that are not Int32, such as strings or ValueKey wrappers, report 0 here, the same
		/// as a real key of 0; GlobalValueItem overrides this to unwrap its ValueKey.
		/// </summary>
		public virtual int KeyInt
		{
			get 
			{
				if (_key is Int32)
					return (int) _key;
				else
					return 0;
			}
		}
		public String Text
		{
			get {return _text;}
		}
		public String Description
		{
			get {return _description;}
		}
		/// <summary>
		/// Plain items carry no site; ValueList builds them only for entries whose SiteID is 0.
		/// </summary>
		public virtual Int32 SiteID
		{
			get {return 0;}
		}
		
		public ValueItem(Object key, String text, String description)
		{
			_key = key;
			_text = text;
			_description = description;
		}
		public ValueItem()
		{
			_key = null;
			_text = "";
			_description = "";
		}
		public override string ToString()
		{
			return _text.ToString();
		}
		public override bool Equals(object obj)
		{
			if (obj is ValueItem)
				return _key.Equals(((ValueItem)obj)._key);
			else
				return base.Equals(obj);
		}
		public override int GetHashCode()
		{
			return _key.GetHashCode();
		}
	}
	/// <summary>
	/// Site-bound item: the constructor wraps the given key and site ID in a ValueKey, so Key
	/// returns that ValueKey and not the raw value, and hashing goes through ValueKey's overrides.
	/// For example, key 7 at site 3 is stored and found as the ValueKey (7, 3).
	/// </summary>
	public class GlobalValueItem : ValueItem
	{
		public override int KeyInt
		{
			get 
			{
				// Checks for a raw Int32 first and then for an Int32 inside a ValueKey; the
				// constructor always builds a ValueKey, so the second branch is the one normally
				// taken.
				if (_key is Int32)
					return (int) _key;
				else if (_key is ValueKey && (((ValueKey)_key)._key is Int32))
					return (int) ((ValueKey)_key)._key;
				else
					return 0;
			}
		}
		public override int SiteID
		{
			// The cast relies on _key holding the ValueKey built by the constructor.
			get {return ((ValueKey)_key)._siteID;}
		}
		public GlobalValueItem(Object key, String text, String description, int siteID)
		{
			ValueKey localKey = new ValueKey();
			localKey._key = key;
			localKey._siteID = siteID;
			_key = localKey;
			_text = text;
			_description = description;
		}
	}

	/// <summary>
	/// Typed list of ValueItem that also implements the non-generic IList explicitly, rejecting
	/// anything that is not a ValueItem with an ArgumentException instead of storing it.
	/// </summary>
	public class SimpleValueList : List<ValueItem>, IList
	{
		public SimpleValueList()
			: base()
		{}
			public SimpleValueList(int capacity)
			: base(capacity)
		{}
		int IList.Add(Object value)
		{
			if (value is ValueItem)
				{
				Add((ValueItem) value);
				// Returns Count after the add, for example 3 when two items were already present.
				return Count;
			}
			else
				throw new System.ArgumentException("Wrong paramtertype");
		}
		

		void IList.Clear()
		{
			Clear();
		}
		bool IList.Contains(object value) 
		{ 
			if (value is ValueItem)
				return Contains((ValueItem) value); 
			else
				throw new System.ArgumentException("Wrong paramtertype");
		} 

		int IList.IndexOf(object value) 
		{
			if(value is ValueItem)
				return IndexOf((ValueItem)value); 
			else
				throw new System.ArgumentException("Wrong paramtertype");
		} 

		void IList.Insert(int index, object value) 
		{ 
			if(value is ValueItem)
				Insert(index, (ValueItem)value);
			else
				throw new System.ArgumentException("Wrong paramtertype");
		} 

		bool IList.IsFixedSize { get { return false; } } 

		bool IList.IsReadOnly { get { return false; } } 


		void IList.Remove(object value) 
		{ 
			if(value is ValueItem)
				Remove((ValueItem)value);
			else
				throw new System.ArgumentException("Wrong paramtertype");
		} 

		void IList.RemoveAt(int index) 
		{ 
			RemoveAt(index);
		} 

		object IList.this[int index] 
		{
			get {return this[index];} 
			set 
			{	
				if (value is ValueItem)
					this[index] = (ValueItem) value;
				else
					throw new System.ArgumentException("Wrong paramtertype");
			} 
		}
	}
	
	
	public class ValueList : DictionaryBase
	{
		static STraceInfo ClassTrace = new STraceInfo(TraceModules.IPPBX_LIB_MODULE, typeof(ValueList));
		/// <summary>
		/// Display name of the list: empty from the default constructor, otherwise the service
		/// list's Name.
		/// </summary>
		string Name;
		/// <summary>
		/// Insertion-ordered copy of the hashtable's items, read by the int indexer and by Values.
		/// </summary>
		SimpleValueList m_lSimpleList;
		

		public ValueList()
		{
			Name = "";
			m_lSimpleList = new SimpleValueList();
		}
		/// <summary>
		/// Converts a service list entry by entry; every internal constructor below follows the
		/// same rules and differs only in the proxy namespace of its argument.
		/// </summary>
		internal ValueList(TorveRia.WSUser.TValueList list)
		{
			// Pre-sizes the ordered list to the entry count; list.valueList must be non-null, or
			// this throws NullReferenceException.
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSUser.TValueEntry entry in list.valueList)
			{
				// Site ID 0 marks a site-independent entry keyed by its raw value, and any other
				// site wraps the value in a ValueKey. Add traces and drops entries whose key
				// repeats, so the result can hold fewer items than valueList.
				if (entry.SiteID == 0)
					Add(new ValueItem(entry.Value, entry.Text, entry.Description));
				else
					Add(new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID));
			}
		}
		internal ValueList(TorveRia.WSIppbxServerFacade.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSIppbxServerFacade.TValueEntry entry in list.valueList)
			{
				if (entry.SiteID == 0)
					Add(new ValueItem(entry.Value, entry.Text, entry.Description));
				else
					Add(new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID));
			}
		}
		internal ValueList(TorveRia.WSLocation.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSLocation.TValueEntry entry in list.valueList)
			{
				if (entry.SiteID == 0)
					Add(new ValueItem(entry.Value, entry.Text, entry.Description));
				else
					Add(new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID));
			}
		}
		internal ValueList(TorveRia.WSFaxServerConfig.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSFaxServerConfig.TValueEntry entry in list.valueList)
			{
				if (entry.SiteID == 0)
					Add(new ValueItem(entry.Value, entry.Text, entry.Description));
				else
					Add(new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID));
			}
		}
		internal ValueList(TorveRia.WSFaxJob.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSFaxJob.TValueEntry entry in list.valueList)
			{
				// Same split by site as above, with the item built first and then added once.
				ValueItem valueItem;
				if (entry.SiteID == 0)
					valueItem = new ValueItem(entry.Value, entry.Text, entry.Description);
				else
					valueItem = new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID);
				Add(valueItem);
			}
		}
		internal ValueList(TorveRia.WSConfigManager.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSConfigManager.TValueEntry entry in list.valueList)
			{
				ValueItem valueItem;
				if (entry.SiteID == 0)
					valueItem = new ValueItem(entry.Value, entry.Text, entry.Description);
				else
					valueItem = new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID);
				Add(valueItem);
			}
		}
		internal ValueList(TorveRia.WSGroup.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSGroup.TValueEntry entry in list.valueList)
			{
				ValueItem valueItem;
				if (entry.SiteID == 0)
					valueItem = new ValueItem(entry.Value, entry.Text, entry.Description);
				else
					valueItem = new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID);
				Add(valueItem);
			}
		}
		internal ValueList(TorveRia.WSPublicNumber.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSPublicNumber.TValueEntry entry in list.valueList)
			{
				ValueItem valueItem;
				if (entry.SiteID == 0)
					valueItem = new ValueItem(entry.Value, entry.Text, entry.Description);
				else
					valueItem = new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID);
				Add(valueItem);
			}
		}
		internal ValueList(TorveRia.WSPortBundle.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSPortBundle.TValueEntry entry in list.valueList)
			{
				ValueItem valueItem;
				if (entry.SiteID == 0)
					valueItem = new ValueItem(entry.Value, entry.Text, entry.Description);
				else
					valueItem = new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID);
				Add(valueItem);
			}
		}
		internal ValueList(TorveRia.WSFirmware.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSFirmware.TValueEntry entry in list.valueList)
			{
				ValueItem valueItem;
				if (entry.SiteID == 0)
					valueItem = new ValueItem(entry.Value, entry.Text, entry.Description);
				else
					valueItem = new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID);
				Add(valueItem);
			}
		}
		internal ValueList(TorveRia.WSInternalNumber.TValueList list)
		{
			m_lSimpleList = new SimpleValueList(list.valueList.Length);
			Name = list.Name;
			foreach(TorveRia.WSInternalNumber.TValueEntry entry in list.valueList)
			{
				ValueItem valueItem;
				if (entry.SiteID == 0)
					valueItem = new ValueItem(entry.Value, entry.Text, entry.Description);
				else
					valueItem = new GlobalValueItem(entry.Value, entry.Text, entry.Description, entry.SiteID);
				Add(valueItem);
			}
		}

		/// <summary>
		/// Indexes by insertion position in m_lSimpleList, not by key, and throws
		/// ArgumentOutOfRangeException outside 0 to Count-1; key lookups go through getItemByID.
		/// </summary>
		public ValueItem this [int index]
		{
			get { return (ValueItem)m_lSimpleList[index];}
		}
		public String GetName()
		{
			return Name;
		}
		/// <summary>
		/// Reports whether a site-independent entry with key 0 exists; an empty list reports false.
		/// </summary>
		public bool HasEmpty
		{
			get 
			{
				if (Count == 0)
					return false;
				else
					return Dictionary.Contains(0);
			}
			// Setting true appends the key-0 "Empty" item at the end of the ordered list, not at
			// the front, unless such an entry already exists.
			set 
			{
				if (true == value)
				{
					// Add updates both the dictionary and m_lSimpleList, so the added entry is
					// also seen through the indexer and Values.
					if (false == HasEmpty)
						Add(new ValueItem(0, "Empty", ""));
				}
				else
				{
					// Removing through Dictionary fires OnRemoveComplete, which also takes the
					// item out of m_lSimpleList.
					if (true == Dictionary.Contains(0))
						Dictionary.Remove(0);
				}
			}
		}
		public void Add (ValueItem item)
		{
			try
			{
				// The hashtable comes first: if the key is null or already present, Dictionary.Add
				// throws before the list is touched, and the catch traces the error and returns
				// normally, so the caller gets no exception and the two stores stay matched.
				Dictionary.Add (item.Key, item );
				m_lSimpleList.Add(item);
			}
			catch (Exception e)
			{
				ClassTrace.TraceError("Add", "({0},{1},{2})  Failed with: {3}", item.Key, item.Text, item.Description, e.Message);
			}
		}
		public void Add (Object key, String text, String description)
		{
			try
			{
				ValueItem item = new ValueItem (key, text, description);
				Dictionary.Add (key, item);
				m_lSimpleList.Add(item);
			}
			catch (Exception e)
			{
				ClassTrace.TraceError("Add", "({0},{1},{2})  Failed with: {3}", key, text, description, e.Message);
			}
		}
		public void Add (Object key)
		{
			try
			{
				// Uses the key's ToString as display text, so key 42 gets the text "42" and an
				// empty description.
				ValueItem item = new ValueItem (key, key.ToString(), "");
				Dictionary.Add (key, item);
				m_lSimpleList.Add(item);
			}
			catch (Exception e)
			{
				ClassTrace.TraceError("Add", "({0},{1},{2})  Failed with: {3}", key, key, "", e.Message);
			}
		}

		public String getText (Object key)
		{
			// Unknown keys give String.Empty rather than null, so a missing entry and an entry
			// with empty text look the same to the caller.
			if(Dictionary.Contains(key))
			{
				ValueItem item = (ValueItem) Dictionary[key];
				return item.Text;
			}
			else
				return String.Empty;
		}

		public String getDescription (Object key)
		{
			if(Dictionary.Contains(key))
			{
				ValueItem item = (ValueItem) Dictionary[key];
				return item.Description;
			}
			else
				return String.Empty;
		}

		public ValueItem getItemByID(int iKey)
		{
			// Looks up the boxed int, so only site-independent items can be found here; site-bound
			// items are keyed by ValueKey and need getItem. Returns null when the key is absent.
			if(Dictionary.Contains(iKey))
			{
				return (ValueItem) Dictionary[iKey];
			}
			else
				return null;
		}

		public ValueItem getItem(int iSiteID, int iKey)
		{
			// Builds the same ValueKey that a GlobalValueItem stores and matches on value and
			// site, so getItem(3, 7) finds the item loaded with value 7 at site 3.
			// Site-independent items are keyed by a raw int and never match here, even with site
			// 0.
			ValueKey localKey = new ValueKey();
			localKey._key = iKey;
			localKey._siteID = iSiteID;
			if(Dictionary.Contains(localKey))
			{
				return (ValueItem) Dictionary[localKey];
			}
			else
				return null;
		}

		public String getTextByID (int iKey)
		{
			// Like getItemByID, this int-keyed lookup and getDescriptionByID see only
			// site-independent items and return String.Empty for anything else.
			if(Dictionary.Contains(iKey))
			{
				ValueItem item = (ValueItem) Dictionary[iKey];
				return item.Text;
			}
			else
				return String.Empty;
		}

		public String getDescriptionByID (int iKey)
		{
			if(Dictionary.Contains(iKey))
			{
				ValueItem item = (ValueItem) Dictionary[iKey];
				return item.Description;
			}
			else
				return String.Empty;
		}
		
		public SimpleValueList Values
		{
			get
			{
				// Returns the live ordered list, not a copy; adding or removing through it does
				// not touch the hashtable.
				return m_lSimpleList;
			}
		}

		protected override void OnClear()
		{
			// DictionaryBase.Clear calls this hook, so the ordered list empties together with the
			// hashtable.
			base.OnClear();
			m_lSimpleList.Clear();
		}
		protected override void OnRemoveComplete (object key, object value) 
		{
			base.OnRemoveComplete( key, value );
			// Runs only after a removal through Dictionary has succeeded; List.Remove matches by
			// ValueItem.Equals, that is by key, and drops the first match.
			m_lSimpleList.Remove((ValueItem)value);
		}


	}
	/// <summary>
	/// Maps each service list's Name to a ValueList built from it. Dictionary.Add is not guarded in
	/// these constructors, so two lists with the same name make the constructor throw
	/// ArgumentException.
	/// </summary>
	public class ValueListCollection : DictionaryBase 
	{
		
		public ValueListCollection()
		{
			
		}

		internal ValueListCollection(TorveRia.WSUser.TValueList[] tLists)
		{
			foreach(TorveRia.WSUser.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}

		internal ValueListCollection(TorveRia.WSIppbxServerFacade.TValueList[] tLists)
		{
			foreach(TorveRia.WSIppbxServerFacade.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}

		internal ValueListCollection(TorveRia.WSFaxJob.TValueList[] tLists)
		{
			foreach(TorveRia.WSFaxJob.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		
		internal ValueListCollection(TorveRia.WSConfigManager.TValueList[] tLists)
		{
			foreach(TorveRia.WSConfigManager.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		
		internal ValueListCollection(TorveRia.WSLocation.TValueList[] tLists)
		{
			foreach(TorveRia.WSLocation.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		
		internal ValueListCollection(TorveRia.WSFaxServerConfig.TValueList[] tLists)
		{
			foreach(TorveRia.WSFaxServerConfig.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		internal ValueListCollection(TorveRia.WSGroup.TValueList[] tLists)
		{
			foreach(TorveRia.WSGroup.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		internal ValueListCollection(TorveRia.WSPublicNumber.TValueList[] tLists)
		{
			foreach(TorveRia.WSPublicNumber.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		internal ValueListCollection(TorveRia.WSPortBundle.TValueList[] tLists)
		{
			foreach(TorveRia.WSPortBundle.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		
		internal ValueListCollection(TorveRia.WSFirmware.TValueList[] tLists)
		{
			foreach(TorveRia.WSFirmware.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}

		internal ValueListCollection(TorveRia.WSInternalNumber.TValueList[] tLists)
		{
			foreach(TorveRia.WSInternalNumber.TValueList list in tLists)
			{
				Dictionary.Add(list.Name, new ValueList(list));
			}
		}
		
		/// <summary>
		/// A name that is not present returns null, as the underlying Hashtable indexer does, and
		/// names are compared case-sensitively.
		/// </summary>
		public ValueList this [ String valueListName ]
		{
			get { return (ValueList)Dictionary[valueListName];}
		}

		public ICollection Values
		{
			// Enumerates the ValueList instances in hashtable order, not in the order the service
			// returned them.
			get { return Dictionary.Values; }
		}
	}

	/// <summary>
	/// Plain field holder with no behavior; nothing here fills or checks the fields, so Values and
	/// DefaultValue may be null.
	/// </summary>
	public class CLRDataItem
	{
		public string Name;
		public object[] Values;
		public CLRDataType Type;
		public object DefaultValue;
		public bool IsArray;
	}

	/// <summary>
	/// String-keyed dictionary of CLRDataItem; the default comparer makes the names case-sensitive.
	/// </summary>
	public class CLRData : System.Collections.Generic.Dictionary<string, CLRDataItem>
	{
		public CLRData() { }
	}

	/// <summary>
	/// Wraps a fax server configuration record and exposes its fields as properties that read and
	/// write that record directly.
	/// </summary>
	public class FaxServerInfo
	{
		protected internal WSFaxServerConfig.TFaxServerInfo m_TInfo;
		internal FaxServerInfo(WSFaxServerConfig.TFaxServerInfo info)
		{
			m_TInfo = info;
		}
		public FaxServerInfo() 
		{
			// Fills every field with an empty string or zero, so the getters of a fresh object
			// return "" instead of null.
			m_TInfo = new WSFaxServerConfig.TFaxServerInfo();
			m_TInfo.Host			= "";
			m_TInfo.Type			= 0;
			m_TInfo.StringVersion	= "";
			m_TInfo.MajorVersion	= 0;
			m_TInfo.MinorVersion	= 0;
			m_TInfo.BuildNumber		= 0;
		}
		public String Host            
		{ 
			set {m_TInfo.Host = value;} 
			get {return m_TInfo.Host;} 
		} 
		
		public uint Type              
		{ 
			set {m_TInfo.Type = value;} 
			get {return m_TInfo.Type;} 
		}
	
		public String StringVersion   
		{ 
			set {m_TInfo.StringVersion = value;} 
			get {return m_TInfo.StringVersion;} 
		}
	
		public uint MajorVersion      
		{ 
			set {m_TInfo.MajorVersion = value;} 
			get {return m_TInfo.MajorVersion;} 
		}
	
		public uint MinorVersion      
		{ 
			set {m_TInfo.MinorVersion = value;} 
			get {return m_TInfo.MinorVersion;} 
		}
	
		public uint BuildNumber       
		{ 
			set {m_TInfo.BuildNumber = value;} 
			get {return m_TInfo.BuildNumber;} 
		}
	

		internal WSFaxServerFacade.TFaxServerInfo AsServerFacadeInfo()
		{
			// The config record and the fax server facade record are separate proxy classes, so
			// each of the six fields is copied one by one.
			WSFaxServerFacade.TFaxServerInfo info = new WSFaxServerFacade.TFaxServerInfo();
			info.BuildNumber = BuildNumber;
			info.Host = Host;
			info.MajorVersion = MajorVersion;
			info.MinorVersion = MinorVersion;
			info.StringVersion = StringVersion;
			info.Type = Type;
			return info;
		}
	}

	/// <summary>
	/// Read-only pair of site ID and user ID copied from the service's TUserID; without a public
	/// constructor, only internal code can create instances.
	/// </summary>
	public class UserID
	{
		protected Int32 m_iSiteID;
		protected Int32 m_iUserID;

		internal UserID(TUserID tUserID)
		{
			m_iSiteID = tUserID.m_iSiteID;
			m_iUserID = tUserID.m_iUserID;
		}
	
		public Int32 iUserID
		{ 
			get {return m_iUserID;} 
		} 
		
		public Int32 iSiteID
		{ 
			get {return m_iSiteID;} 
		}
	}
}
