/*
 * Gives provider profile rows a proxy layer. ProviderProfileEntry wraps one transport row,
 * ProviderProfilePrimaryCollection holds entries received from the service, and
 * ProviderProfileEntrySortableCollection copies those entries into a List that data-binding
 * controls can sort by column. Each row field is paired with an _Is_Null flag: setters clear the
 * flag, the Is...Null properties and the comparers read it, and ValidateNotNullMembers rejects a
 * row while any required field is still flagged. The sortable collection keeps a reference to the
 * primary collection and refills from it whenever sorting is removed, so it shares entry objects
 * with the primary collection rather than copying them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using TorveRia.WSPortManagerFacade;
using TorroTia.Exceptions;
using TorroTia.Miscellaneous;
using TorroTia.Tracing;
using DataRow = TorveRia.WSPortManagerFacade.TProviderProfileEnum.TProviderProfileEntry;

namespace TorveRia.Proxies.PortManager
{
	/// <summary>
	/// Summary description for ProviderProfile Entry
	/// </summary>
	public class ProviderProfileEntry : SObject, IDisposable
	{
		#region Class Data Members

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MOD_CONFIGURE, typeof(ProviderProfileEntry));

		#endregion

		#region Proxy for manipulating TProviderProfilesEntry

		/// <summary>
		/// The wrapped transport row; every property, ApplyData, Clone and Verbose go through it,
		/// and SetTransportObject replaces it.
		/// </summary>
		internal DataRow m_TProviderProfileEntry;

		#endregion

		#region Constructors

		/// <summary>
		/// Every field starts flagged null, so a new entry fails ValidateNotNullMembers until each
		/// required field is set. The flags are set before SetDefaultValues so that an override can
		/// clear them by assigning values.
		/// </summary>
		public ProviderProfileEntry() : base()
		{
			// Initialize Transport Entry
			SetTransportObject(new DataRow());
			m_TProviderProfileEntry.m_ProviderProfileID_Is_Null = true;
			m_TProviderProfileEntry.m_ProviderID_Is_Null = true;
			m_TProviderProfileEntry.m_ProviderName_Is_Null = true;
			m_TProviderProfileEntry.m_ProfileType_Is_Null = true;
			m_TProviderProfileEntry.m_FileID_Is_Null = true;
			m_TProviderProfileEntry.m_Node_Is_Null = true;
			m_TProviderProfileEntry.m_PortBundleType_Is_Null = true;
			m_TProviderProfileEntry.m_Removed_Is_Null = true;
			m_TProviderProfileEntry.m_DataRowId = Guid.Empty;

			//Set Default Values
			SetDefaultValues();
		}

		/// <summary>
		/// Wraps a row received from the service as it is, without resetting flags or calling
		/// SetDefaultValues.
		/// </summary>
		internal ProviderProfileEntry(DataRow TEntry) : base()
		{
			SetTransportObject(TEntry);
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Get Transport Entry
		/// </summary>
		internal virtual DataRow TProviderProfilesEntry
		{
			get
			{
				return m_TProviderProfileEntry;
			}
		}

		/// <summary>
		/// Get Proxy Number
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Get ProviderProfileID
		/// </summary>
		public virtual int ProviderProfileID
		{
			get
			{
				// Read-only here: there is no setter and ApplyData leaves it alone, so the ID
				// comes only from the wrapped row or from Clone.
				return m_TProviderProfileEntry.m_ProviderProfileID;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsProviderProfileIDNull
		{
			get
			{
				return m_TProviderProfileEntry.m_ProviderProfileID_Is_Null;
			}
		}


		/// <summary>
		/// Get/Set ProviderID
		/// </summary>
		public virtual string ProviderID
		{
			get
			{
				return m_TProviderProfileEntry.m_ProviderID;
			}
			set
			{
				// Null is refused with an exception instead of being stored; assigning any
				// non-null value clears the field's null flag. The other string setters follow the
				// same rule.
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TProviderProfileEntry.m_ProviderID = value;
				m_TProviderProfileEntry.m_ProviderID_Is_Null = false;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsProviderIDNull
		{
			get
			{
				return m_TProviderProfileEntry.m_ProviderID_Is_Null;
			}
		}


		/// <summary>
		/// Get/Set ProviderName
		/// </summary>
		public virtual string ProviderName
		{
			get
			{
				return m_TProviderProfileEntry.m_ProviderName;
			}
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TProviderProfileEntry.m_ProviderName = value;
				m_TProviderProfileEntry.m_ProviderName_Is_Null = false;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsProviderNameNull
		{
			get
			{
				return m_TProviderProfileEntry.m_ProviderName_Is_Null;
			}
		}


		/// <summary>
		/// Get/Set ProfileType
		/// </summary>
		public virtual string ProfileType
		{
			get
			{
				return m_TProviderProfileEntry.m_ProfileType;
			}
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TProviderProfileEntry.m_ProfileType = value;
				m_TProviderProfileEntry.m_ProfileType_Is_Null = false;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsProfileTypeNull
		{
			get
			{
				return m_TProviderProfileEntry.m_ProfileType_Is_Null;
			}
		}


		/// <summary>
		/// Get/Set FileID
		/// </summary>
		public virtual int FileID
		{
			get
			{
				return m_TProviderProfileEntry.m_FileID;
			}
			set
			{
				// Value-type fields have no null check; every assignment, 0 included, marks the
				// field as set.
				m_TProviderProfileEntry.m_FileID = value;
				m_TProviderProfileEntry.m_FileID_Is_Null = false;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsFileIDNull
		{
			get
			{
				return m_TProviderProfileEntry.m_FileID_Is_Null;
			}
		}


		/// <summary>
		/// Get/Set Node
		/// </summary>
		public virtual string Node
		{
			get
			{
				return m_TProviderProfileEntry.m_Node;
			}
			set
			{
				if (value == null)
				{
					throw new SBaseException("Use SetNull() Method");
				}
				m_TProviderProfileEntry.m_Node = value;
				m_TProviderProfileEntry.m_Node_Is_Null = false;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsNodeNull
		{
			get
			{
				return m_TProviderProfileEntry.m_Node_Is_Null;
			}
		}


		/// <summary>
		/// Get/Set PortBundleType
		/// </summary>
		public virtual int PortBundleType
		{
			get
			{
				return m_TProviderProfileEntry.m_PortBundleType;
			}
			set
			{
				m_TProviderProfileEntry.m_PortBundleType = value;
				m_TProviderProfileEntry.m_PortBundleType_Is_Null = false;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsPortBundleTypeNull
		{
			get
			{
				return m_TProviderProfileEntry.m_PortBundleType_Is_Null;
			}
		}


		/// <summary>
		/// Get/Set Removed
		/// </summary>
		public virtual bool Removed
		{
			get
			{
				return m_TProviderProfileEntry.m_Removed;
			}
			set
			{
				m_TProviderProfileEntry.m_Removed = value;
				m_TProviderProfileEntry.m_Removed_Is_Null = false;
			}
		}

		/// <summary>
		/// Return true if null
		/// </summary>
		public virtual bool IsRemovedNull
		{
			get
			{
				return m_TProviderProfileEntry.m_Removed_Is_Null;
			}
		}

		#endregion Properties

		#region Methods

		internal virtual void SetTransportObject(DataRow TEntry)
		{
			m_TProviderProfileEntry = TEntry;
		}

		/// <summary>
		/// Copies every field and its flag except ProviderProfileID and m_DataRowId, so the target
		/// keeps its identity while taking the other entry's data. entry must be non-null, since
		/// its row is read directly.
		/// </summary>
		public virtual void ApplyData(ProviderProfileEntry entry)
		{
			m_TProviderProfileEntry.m_ProviderID_Is_Null = entry.m_TProviderProfileEntry.m_ProviderID_Is_Null;
			m_TProviderProfileEntry.m_ProviderID = entry.m_TProviderProfileEntry.m_ProviderID;
			m_TProviderProfileEntry.m_ProviderName_Is_Null = entry.m_TProviderProfileEntry.m_ProviderName_Is_Null;
			m_TProviderProfileEntry.m_ProviderName = entry.m_TProviderProfileEntry.m_ProviderName;
			m_TProviderProfileEntry.m_ProfileType_Is_Null = entry.m_TProviderProfileEntry.m_ProfileType_Is_Null;
			m_TProviderProfileEntry.m_ProfileType = entry.m_TProviderProfileEntry.m_ProfileType;
			m_TProviderProfileEntry.m_FileID_Is_Null = entry.m_TProviderProfileEntry.m_FileID_Is_Null;
			m_TProviderProfileEntry.m_FileID = entry.m_TProviderProfileEntry.m_FileID;
			m_TProviderProfileEntry.m_Node_Is_Null = entry.m_TProviderProfileEntry.m_Node_Is_Null;
			m_TProviderProfileEntry.m_Node = entry.m_TProviderProfileEntry.m_Node;
			m_TProviderProfileEntry.m_PortBundleType_Is_Null = entry.m_TProviderProfileEntry.m_PortBundleType_Is_Null;
			m_TProviderProfileEntry.m_PortBundleType = entry.m_TProviderProfileEntry.m_PortBundleType;
			m_TProviderProfileEntry.m_Removed_Is_Null = entry.m_TProviderProfileEntry.m_Removed_Is_Null;
			m_TProviderProfileEntry.m_Removed = entry.m_TProviderProfileEntry.m_Removed;
		}

		/// <summary>
		/// Validate not null members
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			// Checks in a fixed order and throws on the first flagged field, naming it; with
			// ProviderID and Node both flagged, the exception names ProviderID. ProviderProfileID
			// is not checked.
			if (m_TProviderProfileEntry.m_ProviderID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.MSG_NULL_NOT_ALLOWED, "ProviderID");
			}
			if (m_TProviderProfileEntry.m_ProviderName_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.MSG_NULL_NOT_ALLOWED, "ProviderName");
			}
			if (m_TProviderProfileEntry.m_ProfileType_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.MSG_NULL_NOT_ALLOWED, "ProfileType");
			}
			if (m_TProviderProfileEntry.m_FileID_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.MSG_NULL_NOT_ALLOWED, "FileID");
			}
			if (m_TProviderProfileEntry.m_Node_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.MSG_NULL_NOT_ALLOWED, "Node");
			}
			if (m_TProviderProfileEntry.m_PortBundleType_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.MSG_NULL_NOT_ALLOWED, "PortBundleType");
			}
			if (m_TProviderProfileEntry.m_Removed_Is_Null)
			{
				throw new SConfigDataException(SMessageResources.MSG_NULL_NOT_ALLOWED, "Removed");
			}
		}

		/// <summary>
		/// Set Default Values
		/// </summary>
		public virtual void SetDefaultValues()
		{
		}

		public override string ToString() // Overriding
		{
			string StrOut = "";
			// Falls back to the inherited SObjectID when the row has no ID yet; otherwise the text
			// is the ID alone, e.g. 42 gives "42".
			if (m_TProviderProfileEntry.m_ProviderProfileID_Is_Null)
			{
				StrOut += SObjectID.ToString();
			}
			else
			{
				StrOut += m_TProviderProfileEntry.m_ProviderProfileID.ToString();
			}

			return StrOut;
		}

		public virtual ProviderProfileEntry Clone()
		{
			// Starts from the default constructor, so the copy gets its own row with m_DataRowId
			// at Guid.Empty. It then copies every field and flag, ProviderProfileID included, over
			// whatever SetDefaultValues assigned.
			ProviderProfileEntry tmpObj = new ProviderProfileEntry();
			tmpObj.m_TProviderProfileEntry.m_ProviderProfileID_Is_Null = m_TProviderProfileEntry.m_ProviderProfileID_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_ProviderProfileID = m_TProviderProfileEntry.m_ProviderProfileID;
			tmpObj.m_TProviderProfileEntry.m_ProviderID_Is_Null = m_TProviderProfileEntry.m_ProviderID_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_ProviderID = m_TProviderProfileEntry.m_ProviderID;
			tmpObj.m_TProviderProfileEntry.m_ProviderName_Is_Null = m_TProviderProfileEntry.m_ProviderName_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_ProviderName = m_TProviderProfileEntry.m_ProviderName;
			tmpObj.m_TProviderProfileEntry.m_ProfileType_Is_Null = m_TProviderProfileEntry.m_ProfileType_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_ProfileType = m_TProviderProfileEntry.m_ProfileType;
			tmpObj.m_TProviderProfileEntry.m_FileID_Is_Null = m_TProviderProfileEntry.m_FileID_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_FileID = m_TProviderProfileEntry.m_FileID;
			tmpObj.m_TProviderProfileEntry.m_Node_Is_Null = m_TProviderProfileEntry.m_Node_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_Node = m_TProviderProfileEntry.m_Node;
			tmpObj.m_TProviderProfileEntry.m_PortBundleType_Is_Null = m_TProviderProfileEntry.m_PortBundleType_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_PortBundleType = m_TProviderProfileEntry.m_PortBundleType;
			tmpObj.m_TProviderProfileEntry.m_Removed_Is_Null = m_TProviderProfileEntry.m_Removed_Is_Null;
			tmpObj.m_TProviderProfileEntry.m_Removed = m_TProviderProfileEntry.m_Removed;

			return tmpObj;
		}

		public virtual string Verbose()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// Writes one line per field in declaration order, with DBNULL in place of the value
			// when the field's flag is set; a new entry yields eight DBNULL lines.
			if (m_TProviderProfileEntry.m_ProviderProfileID_Is_Null)
			{
				sb.AppendLine("ProviderProfileID: DBNULL");
			}
			else
			{
				sb.AppendLine("ProviderProfileID: " + m_TProviderProfileEntry.m_ProviderProfileID.ToString());
			}

			if (m_TProviderProfileEntry.m_ProviderID_Is_Null)
			{
				sb.AppendLine("ProviderID: DBNULL");
			}
			else
			{
				sb.AppendLine("ProviderID: " + m_TProviderProfileEntry.m_ProviderID.ToString());
			}

			if (m_TProviderProfileEntry.m_ProviderName_Is_Null)
			{
				sb.AppendLine("ProviderName: DBNULL");
			}
			else
			{
				sb.AppendLine("ProviderName: " + m_TProviderProfileEntry.m_ProviderName.ToString());
			}

			if (m_TProviderProfileEntry.m_ProfileType_Is_Null)
			{
				sb.AppendLine("ProfileType: DBNULL");
			}
			else
			{
				sb.AppendLine("ProfileType: " + m_TProviderProfileEntry.m_ProfileType.ToString());
			}

			if (m_TProviderProfileEntry.m_FileID_Is_Null)
			{
				sb.AppendLine("FileID: DBNULL");
			}
			else
			{
				sb.AppendLine("FileID: " + m_TProviderProfileEntry.m_FileID.ToString());
			}

			if (m_TProviderProfileEntry.m_Node_Is_Null)
			{
				sb.AppendLine("Node: DBNULL");
			}
			else
			{
				sb.AppendLine("Node: " + m_TProviderProfileEntry.m_Node.ToString());
			}

			if (m_TProviderProfileEntry.m_PortBundleType_Is_Null)
			{
				sb.AppendLine("PortBundleType: DBNULL");
			}
			else
			{
				sb.AppendLine("PortBundleType: " + m_TProviderProfileEntry.m_PortBundleType.ToString());
			}

			if (m_TProviderProfileEntry.m_Removed_Is_Null)
			{
				sb.AppendLine("Removed: DBNULL");
			}
			else
			{
				sb.AppendLine("Removed: " + m_TProviderProfileEntry.m_Removed.ToString());
			}

			return sb.ToString();
		}

		#endregion

		#region Destruction

		public virtual void Dispose()
		{
			// Only resets m_DataRowId to Guid.Empty, the value a new entry starts with; the row
			// and its other fields stay readable.
			m_TProviderProfileEntry.m_DataRowId = Guid.Empty;
		}

		#endregion
	}

	/// <summary>
	/// Summary description for ProviderProfilePrimaryCollection
	/// </summary>
	public class ProviderProfilePrimaryCollection : SArrayListFacade
	{
		#region Class Data Members

		protected static STraceInfo ClassTrace = new STraceInfo(TraceModules.MOD_CONFIGURE, typeof(ProviderProfilePrimaryCollection));

		#endregion

		#region Private Data

		/// <summary>
		/// True only when the collection was built from a transport array; the public constructors
		/// leave it false, and no shown code changes it afterwards.
		/// </summary>
		internal bool valid;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ProviderProfilePrimaryCollection() : base()
		{
			valid = false;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		internal ProviderProfilePrimaryCollection(DataRow[] tEntries) : base()
		{
			// Wraps each row in array order; tEntries must be non-null.
			for (int i = 0; i < tEntries.Length; i++)
			{
				Add(new ProviderProfileEntry(tEntries[i]));
			}
			valid = true;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ProviderProfilePrimaryCollection(bool sync)
			: base(sync)
		{
			valid = false;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Get Proxy Number
		/// </summary>
		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Valid
		/// </summary>
		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		/// <summary>
		/// Indexer
		/// </summary>
		public virtual ProviderProfileEntry this[int Index]
		{
			get
			{
				// Casts the base item, so an element that is not a ProviderProfileEntry throws
				// InvalidCastException here.
				return (ProviderProfileEntry)getItem(Index);
			}
			set
			{
				setItem(Index, value);
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Remove ProviderProfile from collection
		/// </summary>
		public virtual void Remove(ProviderProfileEntry entry)
		{
			base.Remove(entry);
		}

		/// <summary>
		/// Add object
		/// </summary>
		public virtual new void Add(ProviderProfileEntry entry)
		{
			// Hides the base Add so that callers holding this type pass a typed entry.
			base.Add(entry);
		}
		/// <summary>
		/// Add ProviderProfilePrimaryCollection
		/// </summary>
		public virtual void Add(ProviderProfilePrimaryCollection Collection)
		{
			// Appends the other collection's entries by reference through the typed Add, in index
			// order.
			for (int i = 0; i < Collection.Count; i++)
			{
				Add(Collection[i]);
			}
		}
		/// <summary>
		/// Create new sortable collection out of this collection - use the sortable collection to sort the elements inside it
		/// </summary>
		/// <returns></returns>
		public virtual ProviderProfileEntrySortableCollection CreateSortableFilterCollection()
		{
			// The sortable copy starts in this collection's order and keeps a reference back here
			// for later refills.
			return new ProviderProfileEntrySortableCollection(this);
		}

		/// <summary>Retrieves ProviderProfileEntry object given its primary key attribute's values.</summary>
		/// <param name="ProviderProfileID">Value for primary key attribute: Provider Profile ID</param>
		/// <returns>Reference to ProviderProfileEntry object with the specified primary key attribute's values if
		/// such an object is found in the collection, or <b>null</b> if no object with such an attribute value is found.</returns>
		public virtual ProviderProfileEntry GetObjectByPrimaryKey(int ProviderProfileID)
		{
			// The key is the ID's decimal text, e.g. 42 becomes "42", which is passed to
			// GetObjectByKey; a null result stays null through the cast.
			string tmpkey = "";
			tmpkey += ProviderProfileID.ToString();
			return (ProviderProfileEntry)GetObjectByKey(tmpkey);
		}

		public virtual bool ContainsObjectByPrimaryKey(int ProviderProfileID)
		{
			// Builds the same string key as GetObjectByPrimaryKey.
			string tmpkey = "";
			tmpkey += ProviderProfileID.ToString();
			return (ContainsObjectByKey(tmpkey));
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			ProviderProfileEntry obj = (ProviderProfileEntry)entry;
		}
		internal override void RemoveFromKeyDictionaries(object entry)
		{
			ProviderProfileEntry obj = (ProviderProfileEntry)entry;
		}
		internal override void ClearKeyDictionaries()
		{
		}


		#endregion
	}


	// SORTABLE VERSION
	/// <summary>
	/// SORTING FUNCTIONALITY FOR PROVIDERPROFILE
	/// allows sorting of ProviderProfileEntries
	/// </summary>
	public class ProviderProfileEntrySortableCollection : List<ProviderProfileEntry>,
		System.ComponentModel.IBindingList
	{
		/// <summary>
		/// Source for FillFromPrimaryCollection; it is null after the default constructor, in which
		/// case a refill just empties the list.
		/// </summary>
		protected ProviderProfilePrimaryCollection m_OrigCollection;

		// possible sorting properties
		public enum SortableAttributes
		{
			/// <summary>
			/// Member names must equal the bound PropertyDescriptor names, because ApplySort picks
			/// a member by comparing its ToString with the descriptor's Name, looping from
			/// ProviderProfileID to Removed.
			/// </summary>
			ProviderProfileID,
			ProviderID,
			ProviderName,
			ProfileType,
			FileID,
			Node,
			PortBundleType,
			Removed
		}

		#region Default Ctor

		/// <summary>
		/// to interface with binding, need default ctor...
		/// </summary>
		public ProviderProfileEntrySortableCollection() : base()
		{
			// With no primary collection, FillFromPrimaryCollection leaves the list empty, so only
			// AddNew or Add fill it.
			m_OrigCollection = null;
		}
		internal ProviderProfileEntrySortableCollection( ProviderProfilePrimaryCollection EntryCollection) : base()
		{
			m_OrigCollection = EntryCollection;
			// Fills right away, so the new collection starts with the primary collection's entries
			// in their current order.
			FillFromPrimaryCollection();
		}

		#endregion

		#region Comparer Class

		// comparer callback delegates for all possible sort properties
		/// <summary>
		/// Comparer for PROVIDERPROFILEID properties
		/// </summary>
		public class ProviderProfileIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				// Null-flagged values sort before set ones, and two null-flagged entries compare
				// equal; IDs null, 7, 3 sort ascending as null, 3, 7. The other comparers follow
				// the same rule.
				if ((x.IsProviderProfileIDNull) && (y.IsProviderProfileIDNull)) return 0;
				if (x.IsProviderProfileIDNull) return -1;
				if (y.IsProviderProfileIDNull) return 1;
				return x.ProviderProfileID.CompareTo(y.ProviderProfileID);
			}
		}



		/// <summary>
		/// Comparer for PROVIDERID properties
		/// </summary>
		public class ProviderIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if ((x.IsProviderIDNull) && (y.IsProviderIDNull)) return 0;
				if (x.IsProviderIDNull) return -1;
				if (y.IsProviderIDNull) return 1;
				// string.CompareTo compares using the current culture, so the order of the string
				// columns can differ between cultures.
				return x.ProviderID.CompareTo(y.ProviderID);
			}
		}



		/// <summary>
		/// Comparer for PROVIDERNAME properties
		/// </summary>
		public class ProviderNameComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if ((x.IsProviderNameNull) && (y.IsProviderNameNull)) return 0;
				if (x.IsProviderNameNull) return -1;
				if (y.IsProviderNameNull) return 1;
				return x.ProviderName.CompareTo(y.ProviderName);
			}
		}



		/// <summary>
		/// Comparer for PROFILETYPE properties
		/// </summary>
		public class ProfileTypeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if ((x.IsProfileTypeNull) && (y.IsProfileTypeNull)) return 0;
				if (x.IsProfileTypeNull) return -1;
				if (y.IsProfileTypeNull) return 1;
				return x.ProfileType.CompareTo(y.ProfileType);
			}
		}



		/// <summary>
		/// Comparer for FILEID properties
		/// </summary>
		public class FileIDComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if ((x.IsFileIDNull) && (y.IsFileIDNull)) return 0;
				if (x.IsFileIDNull) return -1;
				if (y.IsFileIDNull) return 1;
				return x.FileID.CompareTo(y.FileID);
			}
		}



		/// <summary>
		/// Comparer for NODE properties
		/// </summary>
		public class NodeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if ((x.IsNodeNull) && (y.IsNodeNull)) return 0;
				if (x.IsNodeNull) return -1;
				if (y.IsNodeNull) return 1;
				return x.Node.CompareTo(y.Node);
			}
		}



		/// <summary>
		/// Comparer for PORTBUNDLETYPE properties
		/// </summary>
		public class PortBundleTypeComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if ((x.IsPortBundleTypeNull) && (y.IsPortBundleTypeNull)) return 0;
				if (x.IsPortBundleTypeNull) return -1;
				if (y.IsPortBundleTypeNull) return 1;
				return x.PortBundleType.CompareTo(y.PortBundleType);
			}
		}



		/// <summary>
		/// Comparer for REMOVED properties
		/// </summary>
		public class RemovedComparer : Comparer<ProviderProfileEntry>
		{
			public override int Compare(ProviderProfileEntry x, ProviderProfileEntry y)
			{
				if ((x.IsRemovedNull) && (y.IsRemovedNull)) return 0;
				if (x.IsRemovedNull) return -1;
				if (y.IsRemovedNull) return 1;
				// bool.CompareTo puts false before true.
				return x.Removed.CompareTo(y.Removed);
			}
		}


		#endregion


		//IBindingList member implementation

		#region Events and sorting info

		private System.ComponentModel.ListChangedEventHandler onListChanged;
		/// <summary>
		/// Explicit implementation, so handlers can subscribe only through an IBindingList
		/// reference; OnListChanged raises them.
		/// </summary>
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add
			{
				onListChanged += value;
			}
			remove
			{
				onListChanged -= value;
			}
		}
		
		/// <summary>
		/// Null means unsorted; ApplySort treats a null descriptor as a request to restore the
		/// primary collection's order.
		/// </summary>
		private System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
		private System.ComponentModel.ListSortDirection m_SortDirection;
		/// <summary>
		/// One shared Reset args instance with index -1, reused for every ApplySort and RemoveSort
		/// notification.
		/// </summary>
		private System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);

		#endregion Events and sorting info

		#region Properties

		//IBindingList member properties
		//
		public bool AllowEdit
		{
			// Edits through binding change the same entry objects the primary collection holds,
			// since both lists share references.
			get { return true; }
		}
		

		public bool AllowNew
		{
			get { return true; }
		}
		public bool AllowRemove
		{
			get { return true; }
		}

		
		/// <summary>
		/// Must be true as we support a sorting function
		/// </summary>
		public bool IsSorted
		{
			// Reported true even before any sort and after RemoveSort.
			get { return true; }
		}

		
		/// <summary>
		/// Returns SortDirection as will be passed to ApplySort (private member is updated then)
		/// </summary>
		public System.ComponentModel.ListSortDirection SortDirection
		{
			// Stays at Ascending, the enum's default, until ApplySort stores a direction.
			get { return m_SortDirection; }
		}

		
		/// <summary>
		/// Returns the sortpropertydescriptor.
		/// </summary>
		public System.ComponentModel.PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
		}

		
		/// <summary>
		/// no change notification, not needed as this is not a live collection.
		/// </summary>
		public bool SupportsChangeNotification
		{
			// Reported false, yet ApplySort and RemoveSort still raise ListChanged with a Reset.
			get { return false; }
		}

		
		/// <summary>
		/// Searching not supported
		/// </summary>
		public bool SupportsSearching
		{
			get { return false; }
		}

		
		/// <summary>
		/// supports sorting (by column)
		/// </summary>
		public bool SupportsSorting
		{
			get { return true; }
		}

		#endregion Properties

		//IBindingList member methods

		#region Methods

		#region Helpers

		/// <summary>
		/// Empties this collection and copies all objects from m_OrigCollection into this sortable collection.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			// Clears first, so the result mirrors the primary collection's current contents and
			// order; entries added only here, such as by AddNew, are dropped.
			this.Clear();
			if( m_OrigCollection == null )
				return;

			for( int i = 0; i < m_OrigCollection.Count; i++ )
			this.Add( m_OrigCollection[i] );
		}


		/// <summary>
		/// Sort the contained entries based on the supplied attribute
		/// </summary>
		/// <param name="sorting"></param>
		public virtual void Sort( SortableAttributes sorting )
		{
			// Each enum member maps to its own comparer; the sort is always ascending, and
			// descending order comes from the caller reversing the list.
			IComparer<ProviderProfileEntry> comparer = null;
			switch( sorting )
			{
				case SortableAttributes.ProviderProfileID:
					comparer = new ProviderProfileIDComparer();
					break;
				case SortableAttributes.ProviderID:
					comparer = new ProviderIDComparer();
					break;
				case SortableAttributes.ProviderName:
					comparer = new ProviderNameComparer();
					break;
				case SortableAttributes.ProfileType:
					comparer = new ProfileTypeComparer();
					break;
				case SortableAttributes.FileID:
					comparer = new FileIDComparer();
					break;
				case SortableAttributes.Node:
					comparer = new NodeComparer();
					break;
				case SortableAttributes.PortBundleType:
					comparer = new PortBundleTypeComparer();
					break;
				case SortableAttributes.Removed:
					comparer = new RemovedComparer();
					break;
			}

			// List<T>.Sort is unstable, so entries that compare equal, such as several
			// null-flagged ones, may change their relative order.
			base.Sort( comparer );
		}

		
		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			// Raises the event only when a handler has subscribed through IBindingList.
			if( onListChanged != null )
				onListChanged( this, ev );
		}

		private void ApplySort()
		{
			
			// user wants to 'clear' sorting...
			if( m_SortPropertyDescriptor == null )
			{
				// A null descriptor restores the primary collection's order by refilling rather
				// than re-sorting.
				this.FillFromPrimaryCollection();
				return;
			}
			
			for( SortableAttributes i = SortableAttributes.ProviderProfileID; i <= SortableAttributes.Removed; i++ )
			{
				// Matches the descriptor name to an enum member name; if none matches, the list
				// keeps its current order. For Node with Descending, NodeComparer puts
				// null-flagged entries first, then Reverse puts them last.
				if( m_SortPropertyDescriptor.Name.Equals(i.ToString()) )
				{
					this.Sort( i );
					if( m_SortDirection == System.ComponentModel.ListSortDirection.Descending )
					this.Reverse();
				break;
				}
			}

		}


		#endregion Helpers

		
		#region IBindingList Interface impls.

		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		
		/// <summary>
		/// Adds new ProviderProfileEntry to collection and returns it.
		/// </summary>
		/// <returns></returns>
		public object AddNew()
		{
			// A new entry has every field flagged null and is added to this list only, not to the
			// primary collection, so a later RemoveSort drops it.
			ProviderProfileEntry entry = new ProviderProfileEntry();

			this.Add( entry );

			return entry;
		}

		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			// Stores the settings before applying them, because the private ApplySort reads these
			// fields; bound controls are then told to reload with a Reset.
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged( m_ResetEvent );
		}

		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveSort()
		{
			// Clearing the descriptor makes ApplySort refill from the primary collection.
			m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged( m_ResetEvent );
		}

		
		#endregion IBindingList Interface impls.

		#endregion

	}
}
