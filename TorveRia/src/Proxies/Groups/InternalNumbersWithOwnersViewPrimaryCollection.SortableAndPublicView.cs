/*
 * Sorts and displays entries of a phone-number-with-owner view. The first class copies the entries
 * of an InternalNumbersWithOwnersViewPrimaryCollection into a List and implements IBindingList, so
 * a bound grid can reorder the copy by column. Each column has a comparer that puts null values
 * first. A sort request is matched to a comparer by comparing the PropertyDescriptor name with the
 * SortableAttributes member names; descending order is made by sorting ascending and then
 * reversing. The second part wraps transport entries in PublicNumbersWithOwnersViewEntry proxies,
 * which keep a null flag for each column, and in a primary collection that can hand out sortable
 * views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

using TorroTia.Tracing;

using TorveRia.WSGroup;
using TorroTia.Exceptions;

using TorroTia.Data;


	namespace TorveRia.Proxies.Groups {

	/// <summary>
	/// Holds its own list of the primary collection's entries, so sorting changes only this list's
	/// order. Through IBindingList it supports sorting, but not searching or indexes.
	/// </summary>
	public class InternalNumbersWithOwnersViewEntrySortableCollection : List<InternalNumbersWithOwnersViewEntry>, IBindingList {

		/// <summary>
		/// ApplySort finds the comparer by comparing i.ToString() with the descriptor's Name, so
		/// member names must equal the bound property names exactly. Its loop runs from
		/// InternalNumberID to IsFaxNumber, so a new member must fall inside that range or the loop
		/// bounds must change.
		/// </summary>
		public enum SortableAttributes
		{
			InternalNumberID = 0,
			Number = 1,
			Hide = 2,
			OwnerID = 3,
			OwnerName = 4,
			IsGroup = 5,
			PublicNumberList = 6,
			IsFaxNumber = 7
		}



		/// <summary>
		/// Source for every refill. It is null after the public constructor, and
		/// FillFromPrimaryCollection then leaves the list empty.
		/// </summary>
		protected InternalNumbersWithOwnersViewPrimaryCollection m_OrigCollection;
		/// <summary>
		/// The current sort column. Null means unsorted, and ApplySort then restores the primary
		/// collection's order by refilling.
		/// </summary>
		PropertyDescriptor m_SortPropertyDescriptor;
		ListSortDirection m_SortDirection;

		/// <summary>
		/// Private backing for the explicit IBindingList.ListChanged event, so handlers attach only
		/// through the interface and are raised through OnListChanged.
		/// </summary>
		event ListChangedEventHandler onListChanged;

		event ListChangedEventHandler IBindingList.ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// One Reset instance is reused for every sort change; it tells bound controls to reread
		/// the whole list rather than a single index.
		/// </summary>
		private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

		public InternalNumbersWithOwnersViewEntrySortableCollection()
		{
			m_OrigCollection = null;
		}



		/// <summary>
		/// Fills at once so the view is ready as soon as it is constructed.
		/// </summary>
		internal InternalNumbersWithOwnersViewEntrySortableCollection(InternalNumbersWithOwnersViewPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			FillFromPrimaryCollection();
		}

		/// <summary>
		/// Two null IDs compare equal, and a null on either side sorts before any value. Only when
		/// both IDs are set are the values compared, so IDs null, 7 and 3 sort as null, 3, 7.
		/// </summary>
		public class InternalNumberIDComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsInternalNumberIDNull && y.IsInternalNumberIDNull)
				{
					return 0;
				}
				if (x.IsInternalNumberIDNull)
				{
					return -1;
				}
				if (y.IsInternalNumberIDNull)
				{
					return 1;
				}
				return x.InternalNumberID.CompareTo(y.InternalNumberID);
			}
		}

		/// <summary>
		/// Applies the same null-first rule to Number; Sort picks it for SortableAttributes.Number.
		/// </summary>
		public class NumberComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsNumberNull && y.IsNumberNull)
				{
					return 0;
				}
				if (x.IsNumberNull)
				{
					return -1;
				}
				if (y.IsNumberNull)
				{
					return 1;
				}
				return x.Number.CompareTo(y.Number);
			}
		}

		public class HideComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsHideNull && y.IsHideNull)
				{
					return 0;
				}
				if (x.IsHideNull)
				{
					return -1;
				}
				if (y.IsHideNull)
				{
					return 1;
				}
				return x.Hide.CompareTo(y.Hide);
			}
		}

		public class OwnerIDComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsOwnerIDNull && y.IsOwnerIDNull)
				{
					return 0;
				}
				if (x.IsOwnerIDNull)
				{
					return -1;
				}
				if (y.IsOwnerIDNull)
				{
					return 1;
				}
				return x.OwnerID.CompareTo(y.OwnerID);
			}
		}

		/// <summary>
		/// Applies the same null-first rule to OwnerName, so entries without an owner name come
		/// before all named ones in ascending order.
		/// </summary>
		public class OwnerNameComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsOwnerNameNull && y.IsOwnerNameNull)
				{
					return 0;
				}
				if (x.IsOwnerNameNull)
				{
					return -1;
				}
				if (y.IsOwnerNameNull)
				{
					return 1;
				}
				return x.OwnerName.CompareTo(y.OwnerName);
			}
		}

		public class IsGroupComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsIsGroupNull && y.IsIsGroupNull)
				{
					return 0;
				}
				if (x.IsIsGroupNull)
				{
					return -1;
				}
				if (y.IsIsGroupNull)
				{
					return 1;
				}
				return x.IsGroup.CompareTo(y.IsGroup);
			}
		}

		public class PublicNumberListComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsPublicNumberListNull && y.IsPublicNumberListNull)
				{
					return 0;
				}
				if (x.IsPublicNumberListNull)
				{
					return -1;
				}
				if (y.IsPublicNumberListNull)
				{
					return 1;
				}
				return x.PublicNumberList.CompareTo(y.PublicNumberList);
			}
		}

		public class IsFaxNumberComparer : Comparer<InternalNumbersWithOwnersViewEntry>
		{
			public override int Compare(InternalNumbersWithOwnersViewEntry x, InternalNumbersWithOwnersViewEntry y)
			{
				if (x.IsIsFaxNumberNull && y.IsIsFaxNumberNull)
				{
					return 0;
				}
				if (x.IsIsFaxNumberNull)
				{
					return -1;
				}
				if (y.IsIsFaxNumberNull)
				{
					return 1;
				}
				return x.IsFaxNumber.CompareTo(y.IsFaxNumber);
			}
		}

		/// <summary>
		/// Clear runs before the null check, so a view with no source ends up empty rather than
		/// keeping old entries. Entries are added in the primary collection's index order, which is
		/// the order RemoveSort returns to.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null)
			{
				return;
			}
			for (int i = 0; i < m_OrigCollection.Count; i += 1)
			{
				Add(m_OrigCollection[i]);
			}
		}

		/// <summary>
		/// Maps each enum value to its comparer and sorts ascending. List.Sort is not stable, so
		/// entries that compare equal, such as several nulls, may end up in any relative order.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<InternalNumbersWithOwnersViewEntry> t = null;

			if (sorting == SortableAttributes.InternalNumberID)
			{
				t = new InternalNumberIDComparer();
			}
			else if (sorting == SortableAttributes.Number)
			{
				t = new NumberComparer();
			}
			else if (sorting == SortableAttributes.Hide)
			{
				t = new HideComparer();
			}
			else if (sorting == SortableAttributes.OwnerID)
			{
				t = new OwnerIDComparer();
			}
			else if (sorting == SortableAttributes.OwnerName)
			{
				t = new OwnerNameComparer();
			}
			else if (sorting == SortableAttributes.IsGroup)
			{
				t = new IsGroupComparer();
			}
			else if (sorting == SortableAttributes.PublicNumberList)
			{
				t = new PublicNumberListComparer();
			}
			else if (sorting == SortableAttributes.IsFaxNumber)
			{
				t = new IsFaxNumberComparer();
			}
			// Reorders only this list's own storage; the primary collection keeps its order.
			base.Sort(t);
		}

		/// <summary>
		/// Raises the event only if at least one handler is attached.
		/// </summary>
		protected virtual void OnListChanged(ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		/// <summary>
		/// Rebuilds the order from the stored column and direction. With no descriptor it refills
		/// in primary order. Otherwise it sorts by the first enum member whose name equals the
		/// descriptor's Name, and a name that matches no member leaves the current order unchanged.
		/// Example: for "OwnerName" descending, ascending gives null, "A", "B", and Reverse turns
		/// that into "B", "A", null, so nulls end up last.
		/// </summary>
		void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				FillFromPrimaryCollection();
				return;
			}

			// we look for the attribute to sort

			for (SortableAttributes i = SortableAttributes.InternalNumberID; i <= SortableAttributes.IsFaxNumber; i += 1)
			{
				// string.Equals(string) is an ordinal, case-sensitive comparison, so "ownername"
				// would match no member.
				if (m_SortPropertyDescriptor.Name.Equals(i.ToString()))
				{
					Sort(i);
					if (m_SortDirection == ListSortDirection.Descending)
					{
						Reverse();
						return;
					}
					// Ascending requests stop here after sorting; descending requests have already
					// returned after Reverse.
					break;
				}
			}
		}
		#region IBindingList Members

        /// <summary>
        /// Editing, adding and removing are all reported as allowed to bound controls.
        /// </summary>
        public bool AllowEdit 
		{
			get
			{
                return true;
			}
		}

		public bool AllowNew
		{
			get 
			{
				return true;
			}
		}

		public bool AllowRemove
		{
			get
			{
				return true;
			}
		}

		public void AddIndex(PropertyDescriptor property)
		{
			throw (new NotImplementedException("The method or operation is not implemented."));
		}

		/// <summary>
		/// Appends a new entry, whose null flags are set by its own constructor, to this list only
		/// and not to the primary collection. A later RemoveSort or refill therefore drops it, and
		/// no ListChanged event is raised for the addition.
		/// </summary>
		public object AddNew()
		{
			InternalNumbersWithOwnersViewEntry newEntry = new InternalNumbersWithOwnersViewEntry();
			this.Add(newEntry);
			return (newEntry);
		}

		/// <summary>
		/// Both fields are stored before ApplySort because the parameterless overload reads them.
		/// The Reset event is raised after the reorder, so listeners read the final order.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			this.ApplySort();

			this.OnListChanged(m_ResetEvent);
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw (new NotImplementedException("The method or operation is not implemented."));
		}

		/// <summary>
		/// Returns true whatever the state, including after RemoveSort, when SortProperty is null.
		/// </summary>
		public bool IsSorted
		{
			get 
			{
				return (true);
			}
		}

		/// <summary>
		/// Keeps the last direction even after RemoveSort, because RemoveSort clears only the
		/// descriptor.
		/// </summary>
		public ListSortDirection SortDirection
		{
			get 
			{
				return (m_SortDirection);
			}
		}

		public PropertyDescriptor SortProperty
		{
			get 
			{
				return (m_SortPropertyDescriptor);
			}
		}

		/// <summary>
		/// Bound controls are not told about edits to single entries; only ApplySort and RemoveSort
		/// raise ListChanged, and only as a Reset.
		/// </summary>
		public bool SupportsChangeNotification
		{
			get 
			{
                return false;
			}
		}

		public bool SupportsSearching
		{
			get 
			{
				return false;
			}
		}

		public bool SupportsSorting
		{
			get 
			{
				return true;
			}
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw (new NotImplementedException("The method or operation is not implemented."));
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the primary collection, which
		/// restores its order and drops entries that were added only to this list.
		/// </summary>
		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			this.ApplySort();

			this.OnListChanged(m_ResetEvent);
		}

		#endregion

	}

	 }

namespace TorveRia.Proxies.Groups
{
	/// <summary>
	/// Exposes each column of a transport entry as a value plus an Is...Null flag. Setters clear
	/// the flag, and string setters refuse null with SBaseException. The ID columns, OwnerID and
	/// IsGroup are read-only here.
	/// </summary>
	public class PublicNumbersWithOwnersViewEntry : SObject, IDisposable
	{

		/// <summary>
		/// Backing store that every property reads and writes; only SetTransportObject replaces it.
		/// </summary>
		internal TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry m_TPublicNumbersWithOwnersViewEntry;

		/// <summary>
		/// Creates a new transport entry and marks every column null, so a fresh entry prints as
		/// all DBNULL in Verbose and ToString falls back to SObjectID. SetDefaultValues runs last,
		/// so an override can set values after the null flags are in place.
		/// </summary>
		public PublicNumbersWithOwnersViewEntry()
		{
			this.SetTransportObject(new TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry());
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = true;
			m_TPublicNumbersWithOwnersViewEntry.m_DataRowId = Guid.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Takes a transport entry with its values and null flags as they are; SetDefaultValues is
		/// not called on this path.
		/// </summary>
		internal PublicNumbersWithOwnersViewEntry(TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry TEntry)
		{
			this.SetTransportObject(TEntry);
		}

		static protected STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLib, typeof(PublicNumbersWithOwnersViewEntry));

		protected virtual long ProxyNumber
		{
			get
			{
				return (0);
			}
		}

		internal virtual TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry TPublicNumbersWithOwnersViewEntry
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry);
			}
		}

		/// <summary>
		/// Null is refused rather than stored, so a missing value exists only as IsPublicNumberNull
		/// being true.
		/// </summary>
		public virtual string PublicNumber
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber);
			}
			set
			{
				if (value == null)
				{
					throw (new SBaseException("Use SetNull() Method"));
				}
				m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber = value;
				m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = false;
			}
		}

		public virtual bool IsPublicNumberNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null;
			}
		}

		/// <summary>
		/// Returns the raw field even when the null flag is set, so check IsPublicNumberIDNull
		/// before using the number.
		/// </summary>
		public virtual int PublicNumberID
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID);
			}
		}

		public virtual bool IsPublicNumberIDNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null;
			}
		}

		/// <summary>
		/// A bool has no null value, so each assignment marks the column as present.
		/// </summary>
		public virtual bool PublicHide
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_PublicHide);
			}
			set
			{
				m_TPublicNumbersWithOwnersViewEntry.m_PublicHide = value;
				m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = false;
			}
		}

		public virtual bool IsPublicHideNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null;
			}
		}

		public virtual string InternalNumber
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber);
			}
			set
			{
				if (value == null)
				{
					throw (new SBaseException("Use SetNull() Method"));
				}
				m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber = value;
				m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = false;
			}
		}

		public virtual bool IsInternalNumberNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null;
			}
		}

		public virtual int InternalNumberID
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID);
			}
		}

		public virtual bool IsInternalNumberIDNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			}
		}

		public virtual bool InternalHide
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_InternalHide);
			}
			set
			{
				m_TPublicNumbersWithOwnersViewEntry.m_InternalHide = value;
				m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = false;
			}
		}

		public virtual bool IsInternalHideNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null;
			}
		}

		public virtual int OwnerID
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_OwnerID);
			}
		}

		public virtual bool IsOwnerIDNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			}
		}

		public virtual string OwnerName
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_OwnerName);
			}
			set
			{
				if (value == null)
				{
					throw (new SBaseException("Use SetNull() Method"));
				}
				m_TPublicNumbersWithOwnersViewEntry.m_OwnerName = value;
				m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = false;
			}
		}

		public virtual bool IsOwnerNameNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			}
		}

		public virtual bool IsGroup
		{
			get
			{
				return (m_TPublicNumbersWithOwnersViewEntry.m_IsGroup);
			}
		}

		public virtual bool IsIsGroupNull
		{
			get
			{
				return m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			}
		}

		/// <summary>
		/// Both constructors route through here; it swaps the backing entry and leaves its flags as
		/// they are.
		/// </summary>
		internal virtual void SetTransportObject(TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry TEntry)
		{
			m_TPublicNumbersWithOwnersViewEntry = TEntry;
		}

		/// <summary>
		/// Copies PublicNumber, PublicHide, InternalNumber, InternalHide and OwnerName together
		/// with their null flags, which are the columns that have setters. Both IDs, OwnerID,
		/// IsGroup and DataRowId keep this entry's values.
		/// </summary>
		public virtual void ApplyData(PublicNumbersWithOwnersViewEntry entry)
		{
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_PublicHide = entry.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_InternalHide = entry.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			m_TPublicNumbersWithOwnersViewEntry.m_OwnerName = entry.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName;
		}

		/// <summary>
		/// Checks the same five editable columns in a fixed order and throws on the first null one.
		/// For example, if PublicNumber is set and PublicHide is null, the exception names
		/// "PublicHide" and the remaining columns are not checked.
		/// </summary>
		public virtual void ValidateNotNullMembers()
		{
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null)
			{
				throw (new SConfigDataException(SMessageResources.IsNullNotAllowed, "PublicNumber"));
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null)
			{
				throw (new SConfigDataException(SMessageResources.IsNullNotAllowed, "PublicHide"));
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null)
			{
				throw (new SConfigDataException(SMessageResources.IsNullNotAllowed, "InternalNumber"));
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null)
			{
				throw (new SConfigDataException(SMessageResources.IsNullNotAllowed, "InternalHide"));
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null)
			{
				throw (new SConfigDataException(SMessageResources.IsNullNotAllowed, "OwnerName"));
			}
		}

		/// <summary>
		/// Hook called at the end of the public constructor; here it sets nothing.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// empty
		}

		/// <summary>
		/// Returns PublicNumberID as text, such as "42", or SObjectID when the ID is null, as for a
		/// newly constructed entry.
		/// </summary>
		public override string ToString()
		{
			string s = "";
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null)
			{
				s += this.SObjectID.ToString();
			}
			else
			{
				s += m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID.ToString();
			}
			return s;
		}

		/// <summary>
		/// Builds the clone through the public constructor, so SetDefaultValues runs before the
		/// copies overwrite the values. It copies every column and flag, including the IDs and
		/// OwnerID that ApplyData skips. The clone gets its own new transport entry, and its
		/// DataRowId stays Guid.Empty.
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntry Clone()
		{
			PublicNumbersWithOwnersViewEntry tClone = new PublicNumbersWithOwnersViewEntry();
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID = m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_PublicHide = m_TPublicNumbersWithOwnersViewEntry.m_PublicHide;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID = m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_InternalHide = m_TPublicNumbersWithOwnersViewEntry.m_InternalHide;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_OwnerID = m_TPublicNumbersWithOwnersViewEntry.m_OwnerID;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_OwnerName = m_TPublicNumbersWithOwnersViewEntry.m_OwnerName;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null = m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null;
			tClone.m_TPublicNumbersWithOwnersViewEntry.m_IsGroup = m_TPublicNumbersWithOwnersViewEntry.m_IsGroup;
			return (tClone);
		}

		/// <summary>
		/// Writes one "Name: value" line per column, or "Name: DBNULL" when the column is flagged
		/// null. The flag is checked before ToString, so a flagged string column is never
		/// dereferenced.
		/// </summary>
		public virtual string Verbose()
		{
			StringBuilder sb = new StringBuilder();
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber_Is_Null)
			{
				sb.AppendLine("PublicNumber: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("PublicNumber: " + m_TPublicNumbersWithOwnersViewEntry.m_PublicNumber.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID_Is_Null)
			{
				sb.AppendLine("PublicNumberID: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("PublicNumberID: " + m_TPublicNumbersWithOwnersViewEntry.m_PublicNumberID.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_PublicHide_Is_Null)
			{
				sb.AppendLine("PublicHide: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("PublicHide: " + m_TPublicNumbersWithOwnersViewEntry.m_PublicHide.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber_Is_Null)
			{
				sb.AppendLine("InternalNumber: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("InternalNumber: " + m_TPublicNumbersWithOwnersViewEntry.m_InternalNumber.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID_Is_Null)
			{
				sb.AppendLine("InternalNumberID: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("InternalNumberID: " + m_TPublicNumbersWithOwnersViewEntry.m_InternalNumberID.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_InternalHide_Is_Null)
			{
				sb.AppendLine("InternalHide: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("InternalHide: " + m_TPublicNumbersWithOwnersViewEntry.m_InternalHide.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_OwnerID_Is_Null)
			{
				sb.AppendLine("OwnerID: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("OwnerID: " + m_TPublicNumbersWithOwnersViewEntry.m_OwnerID.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_OwnerName_Is_Null)
			{
				sb.AppendLine("OwnerName: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("OwnerName: " + m_TPublicNumbersWithOwnersViewEntry.m_OwnerName.ToString());
			}
			if (m_TPublicNumbersWithOwnersViewEntry.m_IsGroup_Is_Null)
			{
				sb.AppendLine("IsGroup: " + "DBNULL");
			}
			else
			{
				sb.AppendLine("IsGroup: " + m_TPublicNumbersWithOwnersViewEntry.m_IsGroup.ToString());
			}
			return (sb.ToString());
		}

		/// <summary>
		/// Only resets DataRowId to Guid.Empty; values and null flags stay readable afterwards.
		/// </summary>
		public virtual void Dispose()
		{

			m_TPublicNumbersWithOwnersViewEntry.m_DataRowId = Guid.Empty;
		}
	}

	public class PublicNumbersWithOwnersViewPrimaryCollection : SArrayListFacade
	{
		/// <summary>
		/// Set to true only by the array constructor, after every element has been wrapped; the
		/// public constructors leave it false.
		/// </summary>
		internal bool valid;

		public PublicNumbersWithOwnersViewPrimaryCollection()
		{
			valid = false;
		}

		static protected STraceInfo ClassTrace = new STraceInfo(TraceModules.ClientLib, typeof(PublicNumbersWithOwnersViewPrimaryCollection));

		/// <summary>
		/// Wraps each transport element in a new entry proxy, in array order.
		/// </summary>
		internal PublicNumbersWithOwnersViewPrimaryCollection(TPublicNumbersWithOwnersViewEnum.TPublicNumbersWithOwnersViewEntry[] tEntries)
		{
			for (int i = 0; i < tEntries.Length; i += 1)
			{
				this.Add(new PublicNumbersWithOwnersViewEntry(tEntries[i]));
			}
			valid = true;
		}

		public PublicNumbersWithOwnersViewPrimaryCollection(bool sync) : base(sync)
		{
			valid = false;
		}

		protected virtual long ProxyNumber
		{
			get
			{
				return 0;
			}
		}

		public virtual bool Valid
		{
			get
			{
				return valid;
			}
		}

		/// <summary>
		/// The cast means getItem must return a PublicNumbersWithOwnersViewEntry; any other type
		/// throws InvalidCastException.
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntry this[int Index]
		{
			get
			{
				return (PublicNumbersWithOwnersViewEntry)(this.getItem(Index));
			}
			set
			{
				this.setItem(Index, value);
			}
		}

		public virtual void Remove(PublicNumbersWithOwnersViewEntry entry)
		{
			base.Remove(entry);
		}

		public virtual void Add(PublicNumbersWithOwnersViewEntry entry)
		{
			base.Add(entry); // adding to the parent
		}

		/// <summary>
		/// Appends the other collection's entries in index order through the typed Add.
		/// </summary>
		public virtual void Add(PublicNumbersWithOwnersViewPrimaryCollection Collection)
		{
			for (int i = 0; i < Collection.Count; i += 1)
			{
				this.Add(Collection[i]);
			}
		}

		/// <summary>
		/// Each call returns a new view built from this collection.
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntrySortableCollection CreateSortableFilterCollection()
		{
			PublicNumbersWithOwnersViewEntrySortableCollection sc = new PublicNumbersWithOwnersViewEntrySortableCollection(this);
			return (sc);
		}

		/// <summary>
		/// Builds the key the way ToString does for an entry with an ID, so 42 becomes "42", then
		/// looks it up with GetObjectByKey.
		/// </summary>
		public virtual PublicNumbersWithOwnersViewEntry GetObjectByPrimaryKey(int PublicNumberID)
		{
			string s = "";
			s += PublicNumberID.ToString();
			return (PublicNumbersWithOwnersViewEntry)this.GetObjectByKey(s);
		}

		public virtual bool ContainsObjectByPrimaryKey(int PublicNumberID)
		{
			string s = "";
			s += PublicNumberID.ToString();
			return (this.ContainsObjectByKey(s));
		}

		internal override void AddToKeyDictionaries(object entry)
		{
			PublicNumbersWithOwnersViewEntry tEntry = (PublicNumbersWithOwnersViewEntry)entry;
		}

		internal override void RemoveFromKeyDictionaries(object entry)
		{
			PublicNumbersWithOwnersViewEntry tEntry = (PublicNumbersWithOwnersViewEntry)entry;
		}

		internal override void ClearKeyDictionaries()
		{
		}
	}

}
