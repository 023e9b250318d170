/*
 * A List of NumberRangeAdminViewEntry rows that a bound grid can sort through IBindingList. Rows
 * are loaded from a NumberRangeAdminViewPrimaryCollection by the internal constructor or by
 * FillFromPrimaryCollection. A column sort flows from ApplySort(property, direction) to the
 * private ApplySort, which matches the property name to a SortableAttributes member, then to
 * Sort(attr), which picks one nested comparer for List.Sort, and then to Reverse for descending
 * order. The Filter methods remove rows in place, passing the wanted id to their predicates
 * through m_FilterValue. RemoveSort refills from the primary collection, which undoes both order
 * and filters, and each sort change raises a Reset ListChanged event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TorroTia;
using static TorveRia.WSAdminFacade.TNumberRangeAdminViewEnum;

namespace TorveRia.Proxies.Admin
{
	public class NumberRangeAdminViewEntrySortableCollection : List<NumberRangeAdminViewEntry>, System.ComponentModel.IBindingList
	{
		/// <summary>
		/// Orders entries by PortNumberRangeID with null first: two null entries compare equal, a
		/// null entry sorts before any value, and otherwise the values' own CompareTo decides. For
		/// example, null, 5 and 3 sort ascending to null, 3, 5.
		/// </summary>
		public class PortNumberRangeIDComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsPortNumberRangeIDNull && y.IsPortNumberRangeIDNull) return 0;
				else if (x.IsPortNumberRangeIDNull) return -1;
				else if (y.IsPortNumberRangeIDNull) return 1;
				else return x.PortNumberRangeID.CompareTo(y.PortNumberRangeID);
			}
		}


		/// <summary>
		/// Uses the same null-first rule as the other nested comparers, applied to PortID.
		/// </summary>
		public class PortIDComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsPortIDNull && y.IsPortIDNull) return 0;
				else if (x.IsPortIDNull) return -1;
				else if (y.IsPortIDNull) return 1;
				else return x.PortID.CompareTo(y.PortID);
			}
		}


		public class NumberTypeComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsNumberTypeNull && y.IsNumberTypeNull) return 0;
				else if (x.IsNumberTypeNull) return -1;
				else if (y.IsNumberTypeNull) return 1;
				else return x.NumberType.CompareTo(y.NumberType);
			}
		}


		public class CountryCodeComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsCountryCodeNull && y.IsCountryCodeNull) return 0;
				else if (x.IsCountryCodeNull) return -1;
				else if (y.IsCountryCodeNull) return 1;
				else return x.CountryCode.CompareTo(y.CountryCode);
			}
		}


		public class AreaCodeComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsAreaCodeNull && y.IsAreaCodeNull) return 0;
				else if (x.IsAreaCodeNull) return -1;
				else if (y.IsAreaCodeNull) return 1;
				else return x.AreaCode.CompareTo(y.AreaCode);
			}
		}


		public class HeadNumberComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsHeadNumberNull && y.IsHeadNumberNull) return 0;
				else if (x.IsHeadNumberNull) return -1;
				else if (y.IsHeadNumberNull) return 1;
				else return x.HeadNumber.CompareTo(y.HeadNumber);
			}
		}


		public class TailNumberStartComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsTailNumberStartNull && y.IsTailNumberStartNull) return 0;
				else if (x.IsTailNumberStartNull) return -1;
				else if (y.IsTailNumberStartNull) return 1;
				else return x.TailNumberStart.CompareTo(y.TailNumberStart);
			}
		}


		public class TailNumberEndComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsTailNumberEndNull && y.IsTailNumberEndNull) return 0;
				else if (x.IsTailNumberEndNull) return -1;
				else if (y.IsTailNumberEndNull) return 1;
				else return x.TailNumberEnd.CompareTo(y.TailNumberEnd);
			}
		}


		/// <summary>
		/// Uses the same null-first rule, applied to Realm through the value's own CompareTo.
		/// </summary>
		public class RealmComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsRealmNull && y.IsRealmNull) return 0;
				else if (x.IsRealmNull) return -1;
				else if (y.IsRealmNull) return 1;
				else return x.Realm.CompareTo(y.Realm);
			}
		}


		public class PortBundleIDComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsPortBundleIDNull && y.IsPortBundleIDNull) return 0;
				else if (x.IsPortBundleIDNull) return -1;
				else if (y.IsPortBundleIDNull) return 1;
				else return x.PortBundleID.CompareTo(y.PortBundleID);
			}
		}


		public class PortNameComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsPortNameNull && y.IsPortNameNull) return 0;
				else if (x.IsPortNameNull) return -1;
				else if (y.IsPortNameNull) return 1;
				else return x.PortName.CompareTo(y.PortName);
			}
		}


		public class LocationIDComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsLocationIDNull && y.IsLocationIDNull) return 0;
				else if (x.IsLocationIDNull) return -1;
				else if (y.IsLocationIDNull) return 1;
				else return x.LocationID.CompareTo(y.LocationID);
			}
		}


		public class PortBundleNameComparer : Comparer<NumberRangeAdminViewEntry>
		{
			public override int Compare(NumberRangeAdminViewEntry x, NumberRangeAdminViewEntry y)
			{
				if (x.IsPortBundleNameNull && y.IsPortBundleNameNull) return 0;
				else if (x.IsPortBundleNameNull) return -1;
				else if (y.IsPortBundleNameNull) return 1;
				else return x.PortBundleName.CompareTo(y.PortBundleName);
			}
		}


		/// <summary>
		/// Holds the source rows that FillFromPrimaryCollection copies in. It is null after the
		/// public constructor, so refilling then leaves the list empty.
		/// </summary>
		protected NumberRangeAdminViewPrimaryCollection m_OrigCollection;

		/// <summary>
		/// Member names must equal the PropertyDescriptor.Name a grid passes, because ApplySort
		/// matches them by ToString. The lookup loop runs from PortNumberRangeID to PortBundleName,
		/// so a member placed after PortBundleName would never be matched.
		/// </summary>
		public enum SortableAttributes
		{
			PortNumberRangeID,
			PortID,
			NumberType,
			CountryCode,
			AreaCode,
			HeadNumber,
			TailNumberStart,
			TailNumberEnd,
			Realm,
			PortBundleID,
			PortName,
			LocationID,
			PortBundleName,
		};
		public NumberRangeAdminViewEntrySortableCollection()
		{
			m_OrigCollection = null;
		}
		internal NumberRangeAdminViewEntrySortableCollection(NumberRangeAdminViewPrimaryCollection EntryCollection)
		{
			m_OrigCollection = EntryCollection;
			this.FillFromPrimaryCollection();
		}
		/// <summary>
		/// Clears first, so repeated calls do not duplicate rows. The refill also discards any sort
		/// order, filter or rows added through AddNew.
		/// </summary>
		public virtual void FillFromPrimaryCollection()
		{
			Clear();
			if (m_OrigCollection == null)
				return;
			for (int i = 0; i < m_OrigCollection.Count; i++)
				Add(m_OrigCollection[i]);
		}
		/// <summary>
		/// Maps the attribute to its comparer. List.Sort is not stable, so rows with equal keys may
		/// change their relative order between sorts.
		/// </summary>
		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<NumberRangeAdminViewEntry> cmp = null;
			if (sorting == SortableAttributes.PortNumberRangeID)
				cmp = new PortNumberRangeIDComparer();
			else if (sorting == SortableAttributes.PortID)
				cmp = new PortIDComparer();
			else if (sorting == SortableAttributes.NumberType)
				cmp = new NumberTypeComparer();
			else if (sorting == SortableAttributes.CountryCode)
				cmp = new CountryCodeComparer();
			else if (sorting == SortableAttributes.AreaCode)
				cmp = new AreaCodeComparer();
			else if (sorting == SortableAttributes.HeadNumber)
				cmp = new HeadNumberComparer();
			else if (sorting == SortableAttributes.TailNumberStart)
				cmp = new TailNumberStartComparer();
			else if (sorting == SortableAttributes.TailNumberEnd)
				cmp = new TailNumberEndComparer();
			else if (sorting == SortableAttributes.Realm)
				cmp = new RealmComparer();
			else if (sorting == SortableAttributes.PortBundleID)
				cmp = new PortBundleIDComparer();
			else if (sorting == SortableAttributes.PortName)
				cmp = new PortNameComparer();
			else if (sorting == SortableAttributes.LocationID)
				cmp = new LocationIDComparer();
			else if (sorting == SortableAttributes.PortBundleName)
				cmp = new PortBundleNameComparer();
			this.Sort(cmp);
		}
		/// <summary>
		/// Holds the boxed int that each Filter method stores just before RemoveAll. The predicates
		/// unbox it as int while RemoveAll runs.
		/// </summary>
		private object m_FilterValue;
		/// <summary>
		/// Returns true for entries whose PortID differs from m_FilterValue, so RemoveAll drops
		/// those and keeps only matching rows.
		/// </summary>
		private bool HasNoOtherPortID(NumberRangeAdminViewEntry EntryObject)
		{
			if (EntryObject.PortID.Equals((int)m_FilterValue)) return false;
			return true;
		}

		/// <summary>
		/// Narrows the current contents rather than the primary collection, so filters stack. For
		/// example, if rows have PortID 1, 2 and 1, FilterPortID(1) keeps the two rows with 1, and
		/// a later FilterLocationID applies only to those two rows. No ListChanged event is raised.
		/// </summary>
		public virtual void FilterPortID(int PortID)
		{
			this.m_FilterValue = PortID;
			RemoveAll(HasNoOtherPortID);
		}
		private bool HasNoOtherPortBundleID(NumberRangeAdminViewEntry EntryObject)
		{
			if (EntryObject.PortBundleID.Equals((int)m_FilterValue)) return false;
			return true;
		}

		/// <summary>
		/// Keeps only rows whose PortBundleID equals the argument, through HasNoOtherPortBundleID
		/// and the shared m_FilterValue.
		/// </summary>
		public virtual void FilterPortBundleID(int PortBundleID)
		{
			this.m_FilterValue = PortBundleID;
			RemoveAll(HasNoOtherPortBundleID);
		}
		private bool HasNoOtherLocationID(NumberRangeAdminViewEntry EntryObject)
		{
			if (EntryObject.LocationID.Equals((int)m_FilterValue)) return false;
			return true;
		}

		/// <summary>
		/// Keeps only rows whose LocationID equals the argument, and stacks with any earlier
		/// filter.
		/// </summary>
		public virtual void FilterLocationID(int LocationID)
		{
			this.m_FilterValue = LocationID;
			RemoveAll(HasNoOtherLocationID);
		}

		#region --- IBindingList Members -------------------------
		/// <summary>
		/// A single Reset argument object with index -1, reused for every notification this list
		/// raises.
		/// </summary>
		System.ComponentModel.ListChangedEventArgs m_ResetEvent = new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.Reset, -1);
		/// <summary>
		/// Backing delegate for the explicitly implemented ListChanged event, which can be
		/// subscribed to only through an IBindingList reference.
		/// </summary>
		System.ComponentModel.ListChangedEventHandler onListChanged;
		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			if (onListChanged != null)
			{ onListChanged(this, ev); }
		}
		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			add
			{ onListChanged += value; }
			remove
			{ onListChanged -= value; }
		}

		public bool AllowEdit
		{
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
		/// A null descriptor means no sort is wanted, so the list is rebuilt from the primary
		/// collection in source order. A descriptor name that matches no attribute leaves the list
		/// unchanged. For descending order the list is sorted ascending and then reversed, so null
		/// keys end up last.
		/// </summary>
		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
				this.FillFromPrimaryCollection();
			else
			{
				for (SortableAttributes attr = SortableAttributes.PortNumberRangeID; attr <= SortableAttributes.PortBundleName; attr++)
				{
					if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
					{
						Sort(attr);
						if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
						{
							Reverse();
						}
						break;
					}
				}
			}
		}

		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// Appends a blank entry at the end and returns it, without raising ListChanged.
		/// </summary>
		public object AddNew()
		{
			NumberRangeAdminViewEntry entry = new NumberRangeAdminViewEntry();
			this.Add(entry);
			return entry;
		}

		/// <summary>
		/// Stores the request before applying it, because the private ApplySort reads both fields.
		/// The Reset event then makes bound views re-read the whole list.
		/// </summary>
		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		public bool IsSorted
		{
			get { return true; }
		}

		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new NotSupportedException("The method or operation is not supported.");
		}

		/// <summary>
		/// Clearing the descriptor makes ApplySort refill from the primary collection, so filters
		/// and rows added through AddNew are lost as well.
		/// </summary>
		public void RemoveSort()
		{
			this.m_SortPropertyDescriptor = null;
			ApplySort();
			OnListChanged(m_ResetEvent);
		}

		System.ComponentModel.PropertyDescriptor m_SortPropertyDescriptor;
		System.ComponentModel.ListSortDirection m_SortDirection;
		/// <summary>
		/// Returns the last requested direction; before any ApplySort call this is the enum
		/// default, Ascending.
		/// </summary>
		public System.ComponentModel.ListSortDirection SortDirection
		{
			get { return m_SortDirection; }
		}

		public System.ComponentModel.PropertyDescriptor SortProperty
		{
			get { return m_SortPropertyDescriptor; }
		}

		public bool SupportsChangeNotification
		{
			get { return false; }
		}

		public bool SupportsSearching
		{
			get { return false; }
		}

		public bool SupportsSorting
		{
			get { return true; }
		}
		#endregion
	}
}
