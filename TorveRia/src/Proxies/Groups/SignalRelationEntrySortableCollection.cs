/*
 * Presents a SignalRelationEntryCollection as a List<SignalRelationEntry> that data-binding code
 * can sort through IBindingList. The internal constructor copies the source's entries in order.
 * ApplySort(property, direction) matches the property name against SortableAttributes, sorts
 * ascending with the matching comparer, reverses for descending and raises one Reset notification.
 * RemoveSort refills the list from the source, which restores the source order but also discards
 * entries added only to this list. Every comparer orders null fields before set ones.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Odbc;
using System.Collections.Generic;
using TorroTia.Tracing;
using TorveRia.WSGroup;
using TorroTia.Cache;
using TorroTia.Exceptions;

namespace TorveRia.Proxies.Groups
{
	#region
	public class SignalRelationEntrySortableCollection : List<SignalRelationEntry>, System.ComponentModel.IBindingList
	{
		/// <summary>
		/// Read only by FillFromPrimaryCollection. Additions and removals on this list never reach
		/// it.
		/// </summary>
		protected SignalRelationEntryCollection m_OrigCollection;
		/// <summary>
		/// Null means unsorted, and ApplySort treats null as a request to restore the source order.
		/// </summary>
		private PropertyDescriptor m_SortPropertyDescriptor = null;
		private ListSortDirection m_SortDirection;
		public SignalRelationEntrySortableCollection()
		{
			// With no source, any refill just clears the list, so RemoveSort on a list built this
			// way leaves it empty.
			this.m_OrigCollection = null;
		}

		internal SignalRelationEntrySortableCollection(SignalRelationEntryCollection EntryCollection)
		{
			this.m_OrigCollection = EntryCollection;
			// Filling here means a bound list starts in the source's order with no sort property
			// set.
			this.FillFromPrimaryCollection();
		}

		#region IBindingList Members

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

		public void AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotSupportedException("The method or operation is not supported.");
		}

		public object AddNew()
		{
			SignalRelationEntry so;

			so = new SignalRelationEntry();

			// The new entry goes into this list only, so a later refill from the source removes it
			// again.
			this.Add(so);

			return so;
		}

		public void ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			m_SortPropertyDescriptor = property;
			m_SortDirection = direction;

			// The sort finishes before the notification, so listeners see the final order. An
			// unmatched property name leaves the order unchanged, but the Reset is still raised.
			this.ApplySort();

			this.OnListChanged(this.m_ResetEvent);
		}

		public int Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new System.NotSupportedException("The method or operation is not supported.");
		}

		public void RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotSupportedException("The method or operation is not supported.");
		}

		public void RemoveSort()
		{
			m_SortPropertyDescriptor = null;
			ApplySort();

			this.OnListChanged(m_ResetEvent);
		}

		public bool IsSorted
		{
			get
			{
				// Reports true whether or not a sort property is set.
				return true;
			}
		}

		public ListSortDirection SortDirection
		{
			get
			{
				return m_SortDirection;
			}
		}

		public PropertyDescriptor SortProperty
		{
			get
			{
				return m_SortPropertyDescriptor;
			}
		}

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
        /// <summary>
        /// Member names must match the bound PropertyDescriptor names exactly, because ApplySort
        /// compares them through ToString(). Its loop also walks their numeric values 0 to 7.
        /// </summary>
        public enum SortableAttributes
		{SigRelID,UserId,GroupId,Type,SignalToUserId,SignalToGroupId,SignalToSiteId,SiteId	}
        event ListChangedEventHandler IBindingList.ListChanged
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

        #endregion

        ListChangedEventHandler onListChanged;
        /// <summary>
        /// One Reset event object with index -1, reused for every notification, telling listeners
        /// to reread the whole list.
        /// </summary>
        ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        public virtual void FillFromPrimaryCollection()
		{
			this.Clear();

			if (m_OrigCollection == null)
			{
				return;
			}

			// Adds source entries in index order. Entries later added to or removed from the
			// source show up only after the next call.
			for (int n = 0; n < m_OrigCollection.Count; n++)
			{
				this.Add(m_OrigCollection[n]);
			}
		}

		public virtual void Sort(SortableAttributes sorting)
		{
			IComparer<SignalRelationEntry> so = null;

			if (sorting == SortableAttributes.SigRelID)
			{
				so = new SigRelIDComparer();
			}
			else if (sorting == SortableAttributes.UserId)
			{
				so = new UserIdComparer();
			}
			else if (sorting == SortableAttributes.GroupId)
			{
				so = new GroupIdComparer();
			}
			else if (sorting == SortableAttributes.Type)
			{
				so = new TypeComparer();
			}
			else if (sorting == SortableAttributes.SignalToUserId)
			{
				so = new SignalToUserIdComparer();
			}
			else if (sorting == SortableAttributes.SignalToGroupId)
			{
				so = new SignalToGroupIdComparer();
			}
			else if (sorting == SortableAttributes.SignalToSiteId)
			{
				so = new SignalToSiteIdComparer();
			}
			else if (sorting == SortableAttributes.SiteId)
			{
				so = new SiteIdComparer();
			}

			this.Sort(so);
		}

		protected virtual void OnListChanged(System.ComponentModel.ListChangedEventArgs ev)
		{
			// Null when nothing has subscribed through IBindingList.ListChanged, which is the only
			// way to attach.
			if (onListChanged != null)
			{
				onListChanged(this, ev);
			}
		}

		private void ApplySort()
		{
			if (m_SortPropertyDescriptor == null)
			{
				this.FillFromPrimaryCollection();
				return;
			}
			// Walks every SortableAttributes value from SigRelID (0) up to SiteId (7), so this
			// upper bound has to grow if a member is added to the enum. The name match is ordinal
			// and case-sensitive: "SiteId" matches but "siteid" does not.
			for(SortableAttributes so = SortableAttributes.SigRelID;((int)so) <= 7;so += 1){
				if(m_SortPropertyDescriptor.Name.Equals(so.ToString())){
					Sort(so);
					// Descending is an ascending sort reversed, so nulls end up last. For example,
					// SiteIds null, 3, 1 sort to null, 1, 3 and then reverse to 3, 1, null.
					if (m_SortDirection == System.ComponentModel.ListSortDirection.Descending)
					{
						this.Reverse();
					}
					return;
				}
			}
		}

		#region IComparer Members
		
		/// <summary>
		/// Orders entries by SigRelID with nulls first. Two nulls compare equal, a null on the left
		/// gives -1 and a null on the right gives 1; otherwise the values' own CompareTo decides.
		/// The comparers below follow the same scheme for their fields.
		/// </summary>
		public class SigRelIDComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsSigRelIDNull) && (y.IsSigRelIDNull))
				{
					return 0;
				}
				else if(x.IsSigRelIDNull)
				{
					return -1;
				}
				else if(y.IsSigRelIDNull)
				{
					return 1;
				}
				else
				{
					return x.SigRelID.CompareTo(y.SigRelID);
				}
			}
		}
		public class UserIdComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsUserIdNull) && (y.IsUserIdNull))
				{
					return 0;
				}
				else if(x.IsUserIdNull)
				{
					return -1;
				}
				else if(y.IsUserIdNull)
				{
					return 1;
				}
				else
				{
					return x.UserId.CompareTo(y.UserId);
				}
			}
		}
		public class GroupIdComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsGroupIdNull) && (y.IsGroupIdNull))
				{
					return 0;
				}
				else if(x.IsGroupIdNull)
				{
					return -1;
				}
				else if(y.IsGroupIdNull)
				{
					return 1;
				}
				else
				{
					return x.GroupId.CompareTo(y.GroupId);
				}
			}
		}
		/// <summary>
		/// After the same null handling, Type values are compared with their own CompareTo, so the
		/// order follows whatever ordering that value type defines.
		/// </summary>
		public class TypeComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsTypeNull) && (y.IsTypeNull))
				{
					return 0;
				}
				else if(x.IsTypeNull)
				{
					return -1;
				}
				else if(y.IsTypeNull)
				{
					return 1;
				}
				else
				{
					return x.Type.CompareTo(y.Type);
				}
			}
		}
		public class SignalToUserIdComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsSignalToUserIdNull) && (y.IsSignalToUserIdNull))
				{
					return 0;
				}
				else if(x.IsSignalToUserIdNull)
				{
					return -1;
				}
				else if(y.IsSignalToUserIdNull)
				{
					return 1;
				}
				else
				{
					return x.SignalToUserId.CompareTo(y.SignalToUserId);
				}
			}
		}
		public class SignalToGroupIdComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsSignalToGroupIdNull) && (y.IsSignalToGroupIdNull))
				{
					return 0;
				}
				else if(x.IsSignalToGroupIdNull)
				{
					return -1;
				}
				else if(y.IsSignalToGroupIdNull)
				{
					return 1;
				}
				else
				{
					return x.SignalToGroupId.CompareTo(y.SignalToGroupId);
				}
			}
		}
		public class SignalToSiteIdComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsSignalToSiteIdNull) && (y.IsSignalToSiteIdNull))
				{
					return 0;
				}
				else if(x.IsSignalToSiteIdNull)
				{
					return -1;
				}
				else if(y.IsSignalToSiteIdNull)
				{
					return 1;
				}
				else
				{
					return x.SignalToSiteId.CompareTo(y.SignalToSiteId);
				}
			}
		}
		/// <summary>
		/// Selected when the bound property is named SiteId, the last value the ApplySort loop
		/// checks.
		/// </summary>
		public class SiteIdComparer : Comparer<SignalRelationEntry>
		{

			public override int Compare(SignalRelationEntry x, SignalRelationEntry y)
			{
				if((x.IsSiteIdNull) && (y.IsSiteIdNull))
				{
					return 0;
				}
				else if(x.IsSiteIdNull)
				{
					return -1;
				}
				else if(y.IsSiteIdNull)
				{
					return 1;
				}
				else
				{
					return x.SiteId.CompareTo(y.SiteId);
				}
			}
		}
		#endregion

    }
	#endregion
}
