/*
 * Holds a sortable, data-binding view of fax admin job queue entries, copied from a primary
 * collection that can be reloaded at any time. A binding control calls the IBindingList ApplySort
 * with a property descriptor; the descriptor's name is matched to a SortableAttributes value,
 * which picks one of the per-column comparers. Descending order is made by sorting ascending and
 * then reversing. RemoveSort, or a sort with no descriptor, reloads the list from the primary
 * collection, which drops any order or any entries added here. Each sort or reset raises a single
 * Reset ListChanged event.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace TorveRia.Proxies.FaxJobs{

	public class FaxAdminJobQueueViewEntrySortableCollection : List<FaxAdminJobQueueViewEntry>, IBindingList {

		/// <summary>
		/// ApplySort walks these values from JobID to Description by incrementing, so new members
		/// must keep the values contiguous and Description last, or the loop's upper bound must
		/// change. Each name must equal the bound property's name exactly, since the match is a
		/// case-sensitive string comparison.
		/// </summary>
		public enum SortableAttributes {
		 	JobID,
		 	Status,
		 	StatusString,
		 	SendReceiveTime,
		 	ScheduledTime,
		 	DestinationType,
		 	Destination,
		 	CalledNumber,
		 	RecipientName,
		 	RecipientEmail,
		 	RecipientFaxNumber,
		 	Description
		}

		/// <summary>
		/// Every comparer below follows the same pattern: two null fields compare equal, and a null
		/// field sorts before any non-null one. Only when both fields are set are the values
		/// themselves compared. For example, JobIDs null, 5 and 3 sort ascending as null, 3, 5.
		/// </summary>
		public class JobIDComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsJobIDNull && y.IsJobIDNull) {
						return 0;
					} else if (x.IsJobIDNull) {
						return -1;
					} else if (y.IsJobIDNull) {
						return 1;
					} else {
		        		return x.JobID.CompareTo(y.JobID);
		        	}
		        }
		}

		public class StatusComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsStatusNull && y.IsStatusNull) {
						return 0;
					} else if (x.IsStatusNull) {
						return -1;
					} else if (y.IsStatusNull) {
						return 1;
					} else {
		        		return x.Status.CompareTo(y.Status);
		        	}
		        }
		}

		public class StatusStringComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsStatusStringNull && y.IsStatusStringNull) {
						return 0;
					} else if (x.IsStatusStringNull) {
						return -1;
					} else if (y.IsStatusStringNull) {
						return 1;
					} else {
		        		return x.StatusString.CompareTo(y.StatusString);
		        	}
		        }
		}

		public class SendReceiveTimeComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsSendReceiveTimeNull && y.IsSendReceiveTimeNull) {
						return 0;
					} else if (x.IsSendReceiveTimeNull) {
						return -1;
					} else if (y.IsSendReceiveTimeNull) {
						return 1;
					} else {
		        		return x.SendReceiveTime.CompareTo(y.SendReceiveTime);
		        	}
		        }
		}

		public class ScheduledTimeComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsScheduledTimeNull && y.IsScheduledTimeNull) {
						return 0;
					} else if (x.IsScheduledTimeNull) {
						return -1;
					} else if (y.IsScheduledTimeNull) {
						return 1;
					} else {
		        		return x.ScheduledTime.CompareTo(y.ScheduledTime);
		        	}
		        }
		}

		public class DestinationTypeComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsDestinationTypeNull && y.IsDestinationTypeNull) {
						return 0;
					} else if (x.IsDestinationTypeNull) {
						return -1;
					} else if (y.IsDestinationTypeNull) {
						return 1;
					} else {
		        		return x.DestinationType.CompareTo(y.DestinationType);
		        	}
		        }
		}

		public class DestinationComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsDestinationNull && y.IsDestinationNull) {
						return 0;
					} else if (x.IsDestinationNull) {
						return -1;
					} else if (y.IsDestinationNull) {
						return 1;
					} else {
		        		return x.Destination.CompareTo(y.Destination);
		        	}
		        }
		}

		public class CalledNumberComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsCalledNumberNull && y.IsCalledNumberNull) {
						return 0;
					} else if (x.IsCalledNumberNull) {
						return -1;
					} else if (y.IsCalledNumberNull) {
						return 1;
					} else {
		        		return x.CalledNumber.CompareTo(y.CalledNumber);
		        	}
		        }
		}

		public class RecipientNameComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsRecipientNameNull && y.IsRecipientNameNull) {
						return 0;
					} else if (x.IsRecipientNameNull) {
						return -1;
					} else if (y.IsRecipientNameNull) {
						return 1;
					} else {
		        		return x.RecipientName.CompareTo(y.RecipientName);
		        	}
		        }
		}

		public class RecipientEmailComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsRecipientEmailNull && y.IsRecipientEmailNull) {
						return 0;
					} else if (x.IsRecipientEmailNull) {
						return -1;
					} else if (y.IsRecipientEmailNull) {
						return 1;
					} else {
		        		return x.RecipientEmail.CompareTo(y.RecipientEmail);
		        	}
		        }
		}

		public class RecipientFaxNumberComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsRecipientFaxNumberNull && y.IsRecipientFaxNumberNull) {
						return 0;
					} else if (x.IsRecipientFaxNumberNull) {
						return -1;
					} else if (y.IsRecipientFaxNumberNull) {
						return 1;
					} else {
		        		return x.RecipientFaxNumber.CompareTo(y.RecipientFaxNumber);
		        	}
		        }
		}

		public class DescriptionComparer : System.Collections.Generic.Comparer<FaxAdminJobQueueViewEntry> {
		        public override int Compare(FaxAdminJobQueueViewEntry x, FaxAdminJobQueueViewEntry y) {
					if (x.IsDescriptionNull && y.IsDescriptionNull) {
						return 0;
					} else if (x.IsDescriptionNull) {
						return -1;
					} else if (y.IsDescriptionNull) {
						return 1;
					} else {
		        		return x.Description.CompareTo(y.Description);
		        	}
		        }
		}
		/// <summary>
		/// Source that FillFromPrimaryCollection copies from; it stays null when the public
		/// constructor is used.
		/// </summary>
		protected FaxAdminJobQueueViewPrimaryCollection m_OrigCollection;
      	private PropertyDescriptor m_SortPropertyDescriptor;
      	private ListSortDirection m_SortDirection;
      	/// <summary>
      	/// Backing delegate for the explicitly implemented ListChanged event, so handlers can only
      	/// subscribe through an IBindingList reference.
      	/// </summary>
      	private ListChangedEventHandler onListChanged;

		event ListChangedEventHandler IBindingList.ListChanged {
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

        /// <summary>
        /// One shared Reset event with index -1 is reused for every notification, telling binders
        /// to reread the whole list.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);

        public FaxAdminJobQueueViewEntrySortableCollection() {
        	m_OrigCollection = null;
        }

        internal FaxAdminJobQueueViewEntrySortableCollection(FaxAdminJobQueueViewPrimaryCollection EntryCollection) {
        	m_OrigCollection = EntryCollection;
        	// Starts the list with the primary collection's entries in their original order.
        	FillFromPrimaryCollection();
        }

        public virtual void FillFromPrimaryCollection() {
        	// Clearing comes first, so with no primary collection the list ends up empty rather
        	// than keeping its old entries.
        	Clear();
			if (m_OrigCollection == null)   {
	        	return;
	        }
        	for (int i = 0; i < m_OrigCollection.Count; i++) {
        		Add(m_OrigCollection[i]);
        	}
        }

        /// <summary>
        /// With a value outside the enum, c stays null and the List Sort overload at the end uses
        /// the element type's default comparer.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting) {
        	IComparer<FaxAdminJobQueueViewEntry> c=null;
        	if (sorting == SortableAttributes.JobID) {
                c = new JobIDComparer();
        	} else if (sorting == SortableAttributes.Status) {
                c = new StatusComparer();
        	} else if (sorting == SortableAttributes.StatusString) {
                c = new StatusStringComparer();
        	} else if (sorting == SortableAttributes.SendReceiveTime) {
                c = new SendReceiveTimeComparer();
        	} else if (sorting == SortableAttributes.ScheduledTime) {
                c = new ScheduledTimeComparer();
        	} else if (sorting == SortableAttributes.DestinationType) {
                c = new DestinationTypeComparer();
        	} else if (sorting == SortableAttributes.Destination) {
                c = new DestinationComparer();
        	} else if (sorting == SortableAttributes.CalledNumber) {
                c = new CalledNumberComparer();
        	} else if (sorting == SortableAttributes.RecipientName) {
                c = new RecipientNameComparer();
        	} else if (sorting == SortableAttributes.RecipientEmail) {
                c = new RecipientEmailComparer();
        	} else if (sorting == SortableAttributes.RecipientFaxNumber) {
                c = new RecipientFaxNumberComparer();
        	} else if (sorting == SortableAttributes.Description) {
                c = new DescriptionComparer();
        	}
        	// This calls the base List overload that takes an IComparer, not this method again.
        	Sort(c);
        }

        protected virtual void OnListChanged(ListChangedEventArgs ev) {
			if (onListChanged != null) {
				onListChanged(this, ev);
			}
        }

        /// <summary>
        /// Re-sorts from the current stored state, so both the public ApplySort and RemoveSort can
        /// use it.
        /// </summary>
        private void ApplySort() {
         	if (m_SortPropertyDescriptor == null) {
				// With no sort property, the list is rebuilt from the primary collection, so
				// entries added through AddNew here are dropped.
				FillFromPrimaryCollection();
				return;
			}

        	for (SortableAttributes i = SortableAttributes.JobID; i <= SortableAttributes.Description; i++) {
        		// A descriptor whose name matches no enum member falls through the loop, leaving
        		// the order unchanged, yet callers still raise Reset.
        		if (m_SortPropertyDescriptor.Name.Equals(i.ToString())) {
        			Sort(i);
        			if (m_SortDirection == ListSortDirection.Descending) {
			        	// Reversing an ascending sort puts null fields last and also reverses the
			        	// relative order of equal keys. For example, null, 3, 5 becomes 5, 3,
			        	// null.
			        	Reverse();
			        }
					// Stops after the first match, because the enum names are unique.
					break;
        		}
        	}

        }

		// IBindingList implementation
		public bool AllowEdit {
			get {
				return true;
			}
		}
		public bool AllowNew {
			get {
				return true;
			}
		}
		public bool AllowRemove {
			get {
				return true;
			}
		}
		/// <summary>
		/// Throws on every call, so binders must not ask for indexes.
		/// </summary>
		public void AddIndex(PropertyDescriptor property) {
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}
		/// <summary>
		/// Creates a default entry and appends it only to this list, not to the primary collection.
		/// </summary>
		public object AddNew() {
			FaxAdminJobQueueViewEntry NewRec = new FaxAdminJobQueueViewEntry();
			Add(NewRec);
			return NewRec;
		}
		/// <summary>
		/// Stores the property and direction before sorting, because the private ApplySort reads
		/// them from the fields. The Reset event is raised after the sort, so binders see the new
		/// order.
		/// </summary>
		public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
	        m_SortPropertyDescriptor = property;
    	    m_SortDirection = direction;
	        ApplySort();
    	    OnListChanged(m_ResetEvent);
		}
		/// <summary>
		/// Throws on every call; SupportsSearching reports false, which tells binders not to call
		/// this.
		/// </summary>
		public int Find(PropertyDescriptor property, object key) {
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}
		/// <summary>
		/// Reports true whether or not a sort property is set.
		/// </summary>
		public bool IsSorted {
			get {
				return true;
			}
		}
		public void RemoveIndex(PropertyDescriptor property) {
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}
        /// <summary>
        /// Clearing the descriptor makes the private ApplySort reload the primary collection's
        /// order, which replaces the current contents.
        /// </summary>
        public void RemoveSort() {
          m_SortPropertyDescriptor = null;
          ApplySort();
          OnListChanged(m_ResetEvent);
   	    }
		/// <summary>
		/// Keeps the last requested direction, even after RemoveSort.
		/// </summary>
		public ListSortDirection SortDirection {
			get {
				return m_SortDirection;
			}
		}
		public PropertyDescriptor SortProperty {
			get {
				return m_SortPropertyDescriptor;
			}
		}
		/// <summary>
		/// Reports false, even though ApplySort and RemoveSort still raise ListChanged Reset
		/// events.
		/// </summary>
		public bool SupportsChangeNotification {
			get {
				return false;
			}
		}
		public bool SupportsSearching {
			get {
				return false;
			}
		}
		public bool SupportsSorting {
			get {
				return true;
			}
		}
	}
}
