/*
 * Holds trunk administration entries in a keyed primary collection and offers a separate list view
 * of them that a bound grid can sort and filter. The primary collection is built from an array of
 * service entries, wrapping each one in a TrunkAdminView1Entry, and looks entries up by a string
 * key made from PortID. CreateSortableFilterCollection copies the primary collection's entries
 * into a TrunkAdminView1EntrySortableCollection, which keeps a reference to the primary so it can
 * refill itself later. Sorting picks one null-first comparer per attribute. Filters remove
 * non-matching entries in place and stack on each other until FillFromPrimaryCollection or
 * RemoveSort restores the full list in primary order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using TorveRia.WSAdminFacade;
using TorroTia.Tracing;

namespace TorveRia.Proxies
{
    namespace Admin
    {
        /// <summary>
        /// Typed wrapper over SArrayListFacade whose items are TrunkAdminView1Entry objects; the
        /// Valid flag tells whether it was filled from service data.
        /// </summary>
        public class TrunkAdminView1PrimaryCollection : SArrayListFacade
        {
            /// <summary>
            /// Only the internal array constructor sets this to true and both public constructors
            /// leave it false. So an empty collection built by hand reports Valid false, while one
            /// built from a zero-length array reports true.
            /// </summary>
            internal bool valid;
            /// <summary>
            /// Hides the base class's static trace field with one bound to this type, so trace
            /// output from here is tagged with TrunkAdminView1PrimaryCollection.
            /// </summary>
            protected static new STraceInfo ClassTrace = new STraceInfo(TraceModules.CLIENTLIB_TRACE, typeof(TrunkAdminView1PrimaryCollection));
            /// <summary>
            /// Constructs a collection of EntryObjects. This contructor is for internal use only.
            /// Use this object's entries to populate a respective form.
            /// </summary>
			
            public TrunkAdminView1PrimaryCollection()
            {
                valid = false;
            }
            /// <summary>
            /// Initialises a new instance of EntryCollection class.
            /// </summary>
            /// <param name="tEntries">Array of TTrunkAdminView1Entry</param>
            internal TrunkAdminView1PrimaryCollection(TTrunkAdminView1Enum.TTrunkAdminView1Entry[] tEntries)
            {
                int I;
                for (I = 0; I < tEntries.Length; I++)
                    Add(new TrunkAdminView1Entry(tEntries[I]));
                // This is set only after the loop finishes, so the flag is never true on a
                // collection whose filling threw part way.
                valid = true;
            }
            /// <summary>
            /// Constructs a collection of EntryObjects. This contructor is for internal use only.
            /// Use this object's entries to populate a respective form.
            /// </summary>
            /// <param name="sync">Provides a Synchronized (thread-safe) wrapper for the SListCollectionFacade</param>
            public TrunkAdminView1PrimaryCollection(bool sync)
                : base(sync)
            {
                // The sync flag has already gone to the base constructor; the collection still
                // starts empty and not valid.
                valid = false;
            }
            /// <summary>
            /// Gets the respective Admin Proxy number.
            /// </summary>
            protected virtual Int64 ProxyNumber
            {
                // Virtual so a derived class can supply another number; this class itself always
                // yields 0.
                get { return 0; }
            }
            /// <summary>
            /// Gets wether the collection is valid and has been initialized.
            /// </summary>
            public virtual bool Valid
            {
                // Reflects the valid field, which nothing in this class changes after
                // construction.
                get { return valid; }
            }

			
            /// <summary>
            /// Gets or sets a Entry object.
            /// </summary>
            public new virtual TrunkAdminView1Entry this[int Index]
            {
                // Hides the base indexer with a typed one. The cast throws InvalidCastException if
                // the slot holds an object that is not a TrunkAdminView1Entry.
                get { return ((TrunkAdminView1Entry)(getItem(Index))); }
                // Writes go through the base setItem, because the items live in the facade rather
                // than in a field of this class.
                set { setItem(Index, value); }
            }

			
            /// <summary>
            /// Removes the specified  Entry from the collection.
            /// </summary>
            /// <param name="entry"> Entry object</param>
            public virtual void Remove(TrunkAdminView1Entry entry)
            {
                // The typed overload only narrows the argument type before handing removal to the
                // facade.
                base.Remove(entry);
            }
			
            /// <summary>
            /// Adds the specified  Entry to the collection.
            /// </summary>
            /// <param name="entry"> Entry object</param>
            public virtual void Add(TrunkAdminView1Entry entry)
            {
                // The array constructor and the collection overload of Add both append through
                // this method, so overriding it changes how every entry enters the collection.
                base.Add(entry);
            }
            /// <summary>
            /// Adds a Collection to this collection.
            /// </summary>
            /// <param name="Collection">PrimaryCollection object</param>
            public virtual void Add(TrunkAdminView1PrimaryCollection Collection)
            {
                // Copies the other collection's entries one by one in index order, appending each
                // through the typed Add.
                for (int I = 0; I < Collection.Count; I++)
                    Add(Collection[I]);
            }
            /// <summary>
            /// Fills a Sortable and Filterable collection from the main collection.
            /// </summary>
            public virtual TrunkAdminView1EntrySortableCollection CreateSortableFilterCollection()
            {
                // The new list holds the entries as they stood at this call, in the same order.
                // Later Add or Remove calls on this collection do not change it until its
                // FillFromPrimaryCollection runs.
                return new TrunkAdminView1EntrySortableCollection(this);
            }

            /// <summary>
            /// Gets the first entry object which matches the search criteria.
            /// </summary>
            /// <param name="PortID">Primary Key attribute: Int</param>
			
            /// <returns>Entry object or null if object not found!</returns>
            public virtual TrunkAdminView1Entry GetObjectByPrimaryKey(
                Int32 PortID
            )
            {
                //Key Assembler
                String __key = "";
                // The lookup key is the text of PortID alone: starting from an empty string and
                // appending 42 gives "42".
                __key += PortID.ToString();
				
                // Uses the same base key lookup as ContainsObjectByPrimaryKey, with the key built
                // the same way, so the two methods agree on which PortIDs exist.
                return (TrunkAdminView1Entry)GetObjectByKey(__key);
            }

            /// <summary>
            /// Returns true if collection contains object with specific key.
            /// </summary>
            /// <param name="PortID">Primary Key attribute: Int</param>
			
            /// <returns>Bool</returns>
            public virtual bool ContainsObjectByPrimaryKey(
                Int32 PortID
            )
            {
                //Key Assembler
                String __key = "";
                __key += PortID.ToString();
				
                 // Builds the same PortID text key as GetObjectByPrimaryKey, so a true answer here
                 // means that method finds an entry for the same PortID.
                 return ContainsObjectByKey(__key);
            }
            /// <summary>
            /// Override of a base hook. Its body only casts the argument to an entry, so a
            /// non-entry argument throws InvalidCastException.
            /// </summary>
            internal override void AddToKeyDictionaries(object entry)
            {
                //Primary Key
                TrunkAdminView1Entry __entry = (TrunkAdminView1Entry)entry;
				
            }

            internal override void RemoveFromKeyDictionaries(object entry)
            {
                //Primary Key
                TrunkAdminView1Entry __entry = (TrunkAdminView1Entry)entry;
				
            }
            internal override void ClearKeyDictionaries()
            {
            }
        }


        /// <summary>
        /// A plain List&lt;T&gt; of entries that also implements IBindingList, so a grid can sort
        /// it through ApplySort(PropertyDescriptor, ListSortDirection). Sorting, filtering and
        /// AddNew change this list only, never the primary collection it was copied from.
        /// </summary>
        public class TrunkAdminView1EntrySortableCollection : System.Collections.Generic.List<TrunkAdminView1Entry>, System.ComponentModel.IBindingList
        {
            #region NestedClasses

            #region Variables

            /// <summary>
            /// The primary collection to copy from. It is null after the default constructor, in
            /// which case refilling just empties the list.
            /// </summary>
            protected TrunkAdminView1PrimaryCollection m_OrigCollection;
            /// <summary>
            /// Direction used by the private ApplySort. It starts as Ascending and changes only
            /// through the IBindingList ApplySort.
            /// </summary>
            private ListSortDirection m_SortDirection = ListSortDirection.Ascending;
            /// <summary>
            /// Property the grid asked to sort by. Null means unsorted, and ApplySort then restores
            /// primary order instead of sorting.
            /// </summary>
            private PropertyDescriptor m_SortPropertyDescriptor = null;
            /// <summary>
            /// One Reset event object with index -1, reused every time the sort changes, so bound
            /// views reload the whole list.
            /// </summary>
            private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
            /// <summary>
            /// Holds the value of the filter being applied: a boxed int for the ID filters or a
            /// string for FilterHost. Each filter method sets it right before RemoveAll, and the
            /// predicate reads it from here because a predicate takes only the entry.
            /// </summary>
            private object m_FilterValue;

            #endregion

            #region SortableAttributes enum

            /// <summary>
            /// Member names must equal the entry property names seen in PropertyDescriptor.Name,
            /// because ApplySort matches them by exact string comparison. The declaration order
            /// plays no part in sorting.
            /// </summary>
            public enum SortableAttributes
            {
                PortID,
                PortBundleID,
                Name,
                Host,
                NonMatchingNumberBehavior,
                NonMatchingNumberCallingNumber,
                MaxIncommingCalls,
                MaxOutgoingCalls,
                MaxCalls,
                Enabled,
                Description,
                CodecG711,
                CodecG729,
                CodecT38,
                PortBundleName,
                PortBundleType,
                LoginTime,
                RemoteServer,
                LocationID,
                AccessProfileID,
                SiteConnectionType,
                SyncDataType,
                TransportDataType
            }
            #endregion

            #region Comparers

            /// <summary>
            /// Each comparer below follows the same rule for its own property. Two null values are
            /// equal, a null value sorts before any non-null one, and otherwise the property's own
            /// CompareTo decides.
            /// </summary>
            public class PortIDComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    // Example: PortIDs null, 5 and 3 sort ascending as null, 3, 5. Reversed for a
                    // descending sort, they come out 5, 3, null, so nulls end last.
                    if (x.IsPortIDNull && y.IsPortIDNull)
                        return 0;
                    else if (x.IsPortIDNull)
                        return -1;
                    else if (y.IsPortIDNull)
                        return 1;
                    else
                        return x.PortID.CompareTo(y.PortID);

                }
            }
            /// <summary>
            /// Null-first ordering on PortBundleID, the same property that FilterPortBundleID
            /// matches on.
            /// </summary>
            public class PortBundleIDComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                        return 0;
                    else if (x.IsPortBundleIDNull)
                        return -1;
                    else if (y.IsPortBundleIDNull)
                        return 1;
                    else
                        return x.PortBundleID.CompareTo(y.PortBundleID);

                }
            }
            /// <summary>
            /// Null-first ordering on Name; entries with a null Name gather at the top of an
            /// ascending sort.
            /// </summary>
            public class NameComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsNameNull && y.IsNameNull)
                        return 0;
                    else if (x.IsNameNull)
                        return -1;
                    else if (y.IsNameNull)
                        return 1;
                    else
                        return x.Name.CompareTo(y.Name);

                }
            }
            /// <summary>
            /// Null-first ordering on Host, the same property that FilterHost matches on.
            /// </summary>
            public class HostComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsHostNull && y.IsHostNull)
                        return 0;
                    else if (x.IsHostNull)
                        return -1;
                    else if (y.IsHostNull)
                        return 1;
                    else
                        return x.Host.CompareTo(y.Host);

                }
            }
            /// <summary>
            /// Null-first ordering on NonMatchingNumberBehavior, decided by that property's
            /// CompareTo when both values are set.
            /// </summary>
            public class NonMatchingNumberBehaviorComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsNonMatchingNumberBehaviorNull && y.IsNonMatchingNumberBehaviorNull)
                        return 0;
                    else if (x.IsNonMatchingNumberBehaviorNull)
                        return -1;
                    else if (y.IsNonMatchingNumberBehaviorNull)
                        return 1;
                    else
                        return x.NonMatchingNumberBehavior.CompareTo(y.NonMatchingNumberBehavior);

                }
            }
            /// <summary>
            /// Null-first ordering on NonMatchingNumberCallingNumber.
            /// </summary>
            public class NonMatchingNumberCallingNumberComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsNonMatchingNumberCallingNumberNull && y.IsNonMatchingNumberCallingNumberNull)
                        return 0;
                    else if (x.IsNonMatchingNumberCallingNumberNull)
                        return -1;
                    else if (y.IsNonMatchingNumberCallingNumberNull)
                        return 1;
                    else
                        return x.NonMatchingNumberCallingNumber.CompareTo(y.NonMatchingNumberCallingNumber);

                }
            }
            /// <summary>
            /// Null-first ordering on MaxIncommingCalls; the spelling must stay as it is to match
            /// the enum member and the property name.
            /// </summary>
            public class MaxIncommingCallsComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsMaxIncommingCallsNull && y.IsMaxIncommingCallsNull)
                        return 0;
                    else if (x.IsMaxIncommingCallsNull)
                        return -1;
                    else if (y.IsMaxIncommingCallsNull)
                        return 1;
                    else
                        return x.MaxIncommingCalls.CompareTo(y.MaxIncommingCalls);

                }
            }
            /// <summary>
            /// Null-first ordering on MaxOutgoingCalls.
            /// </summary>
            public class MaxOutgoingCallsComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsMaxOutgoingCallsNull && y.IsMaxOutgoingCallsNull)
                        return 0;
                    else if (x.IsMaxOutgoingCallsNull)
                        return -1;
                    else if (y.IsMaxOutgoingCallsNull)
                        return 1;
                    else
                        return x.MaxOutgoingCalls.CompareTo(y.MaxOutgoingCalls);

                }
            }
            /// <summary>
            /// Null-first ordering on MaxCalls.
            /// </summary>
            public class MaxCallsComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsMaxCallsNull && y.IsMaxCallsNull)
                        return 0;
                    else if (x.IsMaxCallsNull)
                        return -1;
                    else if (y.IsMaxCallsNull)
                        return 1;
                    else
                        return x.MaxCalls.CompareTo(y.MaxCalls);

                }
            }
            /// <summary>
            /// Null-first ordering on Enabled, so entries with no Enabled value come before those
            /// with one.
            /// </summary>
            public class EnabledComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsEnabledNull && y.IsEnabledNull)
                        return 0;
                    else if (x.IsEnabledNull)
                        return -1;
                    else if (y.IsEnabledNull)
                        return 1;
                    else
                        return x.Enabled.CompareTo(y.Enabled);

                }
            }
            /// <summary>
            /// Null-first ordering on Description.
            /// </summary>
            public class DescriptionComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsDescriptionNull && y.IsDescriptionNull)
                        return 0;
                    else if (x.IsDescriptionNull)
                        return -1;
                    else if (y.IsDescriptionNull)
                        return 1;
                    else
                        return x.Description.CompareTo(y.Description);

                }
            }
            /// <summary>
            /// Null-first ordering on CodecG711.
            /// </summary>
            public class CodecG711Comparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsCodecG711Null && y.IsCodecG711Null)
                        return 0;
                    else if (x.IsCodecG711Null)
                        return -1;
                    else if (y.IsCodecG711Null)
                        return 1;
                    else
                        return x.CodecG711.CompareTo(y.CodecG711);

                }
            }
            /// <summary>
            /// Null-first ordering on CodecG729.
            /// </summary>
            public class CodecG729Comparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsCodecG729Null && y.IsCodecG729Null)
                        return 0;
                    else if (x.IsCodecG729Null)
                        return -1;
                    else if (y.IsCodecG729Null)
                        return 1;
                    else
                        return x.CodecG729.CompareTo(y.CodecG729);

                }
            }
            /// <summary>
            /// Null-first ordering on CodecT38.
            /// </summary>
            public class CodecT38Comparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsCodecT38Null && y.IsCodecT38Null)
                        return 0;
                    else if (x.IsCodecT38Null)
                        return -1;
                    else if (y.IsCodecT38Null)
                        return 1;
                    else
                        return x.CodecT38.CompareTo(y.CodecT38);

                }
            }
            /// <summary>
            /// Null-first ordering on PortBundleName.
            /// </summary>
            public class PortBundleNameComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsPortBundleNameNull && y.IsPortBundleNameNull)
                        return 0;
                    else if (x.IsPortBundleNameNull)
                        return -1;
                    else if (y.IsPortBundleNameNull)
                        return 1;
                    else
                        return x.PortBundleName.CompareTo(y.PortBundleName);

                }
            }
            /// <summary>
            /// Null-first ordering on PortBundleType.
            /// </summary>
            public class PortBundleTypeComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsPortBundleTypeNull && y.IsPortBundleTypeNull)
                        return 0;
                    else if (x.IsPortBundleTypeNull)
                        return -1;
                    else if (y.IsPortBundleTypeNull)
                        return 1;
                    else
                        return x.PortBundleType.CompareTo(y.PortBundleType);

                }
            }
            /// <summary>
            /// Null-first ordering on LoginTime; entries whose LoginTime is null sort ahead of all
            /// others when ascending.
            /// </summary>
            public class LoginTimeComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsLoginTimeNull && y.IsLoginTimeNull)
                        return 0;
                    else if (x.IsLoginTimeNull)
                        return -1;
                    else if (y.IsLoginTimeNull)
                        return 1;
                    else
                        return x.LoginTime.CompareTo(y.LoginTime);

                }
            }
            /// <summary>
            /// Null-first ordering on RemoteServer.
            /// </summary>
            public class RemoteServerComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsRemoteServerNull && y.IsRemoteServerNull)
                        return 0;
                    else if (x.IsRemoteServerNull)
                        return -1;
                    else if (y.IsRemoteServerNull)
                        return 1;
                    else
                        return x.RemoteServer.CompareTo(y.RemoteServer);

                }
            }
            /// <summary>
            /// Null-first ordering on LocationID, the same property that FilterLocationID matches
            /// on.
            /// </summary>
            public class LocationIDComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsLocationIDNull && y.IsLocationIDNull)
                        return 0;
                    else if (x.IsLocationIDNull)
                        return -1;
                    else if (y.IsLocationIDNull)
                        return 1;
                    else
                        return x.LocationID.CompareTo(y.LocationID);

                }
            }
            /// <summary>
            /// Null-first ordering on AccessProfileID, the same property that FilterAccessProfileID
            /// matches on.
            /// </summary>
            public class AccessProfileIDComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsAccessProfileIDNull && y.IsAccessProfileIDNull)
                        return 0;
                    else if (x.IsAccessProfileIDNull)
                        return -1;
                    else if (y.IsAccessProfileIDNull)
                        return 1;
                    else
                        return x.AccessProfileID.CompareTo(y.AccessProfileID);

                }
            }
            /// <summary>
            /// Null-first ordering on SiteConnectionType.
            /// </summary>
            public class SiteConnectionTypeComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsSiteConnectionTypeNull && y.IsSiteConnectionTypeNull)
                        return 0;
                    else if (x.IsSiteConnectionTypeNull)
                        return -1;
                    else if (y.IsSiteConnectionTypeNull)
                        return 1;
                    else
                        return x.SiteConnectionType.CompareTo(y.SiteConnectionType);

                }
            }
            /// <summary>
            /// Null-first ordering on SyncDataType.
            /// </summary>
            public class SyncDataTypeComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsSyncDataTypeNull && y.IsSyncDataTypeNull)
                        return 0;
                    else if (x.IsSyncDataTypeNull)
                        return -1;
                    else if (y.IsSyncDataTypeNull)
                        return 1;
                    else
                        return x.SyncDataType.CompareTo(y.SyncDataType);

                }
            }
            /// <summary>
            /// Null-first ordering on TransportDataType, the last member of SortableAttributes.
            /// </summary>
            public class TransportDataTypeComparer : System.Collections.Generic.Comparer<TrunkAdminView1Entry>
            {
                public override int Compare(TrunkAdminView1Entry x, TrunkAdminView1Entry y)
                {
                    if (x.IsTransportDataTypeNull && y.IsTransportDataTypeNull)
                        return 0;
                    else if (x.IsTransportDataTypeNull)
                        return -1;
                    else if (y.IsTransportDataTypeNull)
                        return 1;
                    else
                        return x.TransportDataType.CompareTo(y.TransportDataType);

                }
            }
            #endregion

            #endregion

            #region Constructors

            /// <summary>
            /// Default constructor.
            /// </summary>
            public TrunkAdminView1EntrySortableCollection()
            {
                // With no primary collection, both FillFromPrimaryCollection and RemoveSort leave
                // this list empty.
                this.m_OrigCollection = null;
            }
            /// <summary>
            /// Constructor which observes a main collection.
            /// </summary>
            /// <param name="EntryCollection">The main collection to observe.</param>
            internal TrunkAdminView1EntrySortableCollection(TrunkAdminView1PrimaryCollection EntryCollection)
            {
                // The reference is stored before filling because FillFromPrimaryCollection reads
                // it.
                this.m_OrigCollection = EntryCollection;

                // The list starts as a copy of the primary collection in its current order,
                // unsorted and unfiltered.
                FillFromPrimaryCollection();
            }

            #endregion

            #region Properties

            /// <summary>
            /// Edit, add and remove are all reported as allowed; AddNew is the add path a grid
            /// uses.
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
                get { return true; }
            }

            public bool AllowRemove
            {
                get { return true; }
            }

            public bool IsSorted
            {
                get { return true; }
            }

            /// <summary>
            /// Returns the direction last passed to ApplySort. RemoveSort clears the property but
            /// leaves this value as it was.
            /// </summary>
            public ListSortDirection SortDirection
            {
                get { return m_SortDirection; }
            }

            /// <summary>
            /// Null until ApplySort is called, and null again after RemoveSort.
            /// </summary>
            public PropertyDescriptor SortProperty
            {
                get { return m_SortPropertyDescriptor; }
            }

            /// <summary>
            /// False because ordinary Add, Remove and filter calls raise no ListChanged event; only
            /// ApplySort and RemoveSort raise Reset.
            /// </summary>
            public bool SupportsChangeNotification
            {
                get { return false; }
            }

            /// <summary>
            /// Searching is reported as unsupported, matching Find, which throws on every call.
            /// </summary>
            public bool SupportsSearching
            {
                get { return false; }
            }

            /// <summary>
            /// Sorting is supported through ApplySort, which maps the grid's property to a
            /// SortableAttributes value.
            /// </summary>
            public bool SupportsSorting
            {
                get { return true; }
            }
            #endregion

            #region Methods

            /// <summary>
            /// Copies all elements from the observed main collection to this collection,
            /// if applicable using the right sorting order and clears the filter values.
            /// </summary>
            public virtual void FillFromPrimaryCollection()
            {
                // Clearing first drops any earlier sort and filter results, so after this call the
                // list equals the primary collection in its own order.
                this.Clear();

                // A null primary leaves the list empty rather than throwing.
                if (m_OrigCollection != null)
                    for (int i = 0; i < m_OrigCollection.Count; i++)
                        this.Add(m_OrigCollection[i]);

            }
            /// <summary>
            /// Sorting of this collection by a given Property from the SortableAttributes enum.
            /// </summary>
            /// <param name="sorting">SortableAttributes</param>
            public virtual void Sort(SortableAttributes sorting)
            {
                // Stays null if sorting matches none of the branches, for example an integer cast
                // to the enum outside its range. List<T>.Sort then falls back to
                // Comparer<T>.Default for the entry type.
                IComparer<TrunkAdminView1Entry> comparer = null;

                if (sorting == SortableAttributes.PortID) { comparer = new PortIDComparer(); }
                else if (sorting == SortableAttributes.PortBundleID) { comparer = new PortBundleIDComparer(); }
                else if (sorting == SortableAttributes.Name) { comparer = new NameComparer(); }
                else if (sorting == SortableAttributes.Host) { comparer = new HostComparer(); }
                else if (sorting == SortableAttributes.NonMatchingNumberBehavior) { comparer = new NonMatchingNumberBehaviorComparer(); }
                else if (sorting == SortableAttributes.NonMatchingNumberCallingNumber) { comparer = new NonMatchingNumberCallingNumberComparer(); }
                else if (sorting == SortableAttributes.MaxIncommingCalls) { comparer = new MaxIncommingCallsComparer(); }
                else if (sorting == SortableAttributes.MaxOutgoingCalls) { comparer = new MaxOutgoingCallsComparer(); }
                else if (sorting == SortableAttributes.MaxCalls) { comparer = new MaxCallsComparer(); }
                else if (sorting == SortableAttributes.Enabled) { comparer = new EnabledComparer(); }
                else if (sorting == SortableAttributes.Description) { comparer = new DescriptionComparer(); }
                else if (sorting == SortableAttributes.CodecG711) { comparer = new CodecG711Comparer(); }
                else if (sorting == SortableAttributes.CodecG729) { comparer = new CodecG729Comparer(); }
                else if (sorting == SortableAttributes.CodecT38) { comparer = new CodecT38Comparer(); }
                else if (sorting == SortableAttributes.PortBundleName) { comparer = new PortBundleNameComparer(); }
                else if (sorting == SortableAttributes.PortBundleType) { comparer = new PortBundleTypeComparer(); }
                else if (sorting == SortableAttributes.LoginTime) { comparer = new LoginTimeComparer(); }
                else if (sorting == SortableAttributes.RemoteServer) { comparer = new RemoteServerComparer(); }
                else if (sorting == SortableAttributes.LocationID) { comparer = new LocationIDComparer(); }
                else if (sorting == SortableAttributes.AccessProfileID) { comparer = new AccessProfileIDComparer(); }
                else if (sorting == SortableAttributes.SiteConnectionType) { comparer = new SiteConnectionTypeComparer(); }
                else if (sorting == SortableAttributes.SyncDataType) { comparer = new SyncDataTypeComparer(); }
                else if (sorting == SortableAttributes.TransportDataType) { comparer = new TransportDataTypeComparer(); }

                // List<T>.Sort is not stable, so entries with equal keys may change their relative
                // order from one sort to the next.
                base.Sort(comparer);

            }
           
 

            /// <summary>
            /// Predicate for RemoveAll, where true removes the entry. It answers true for every
            /// entry whose PortBundleID differs from the filter value.
            /// </summary>
            private bool HasNoOtherPortBundleID(TrunkAdminView1Entry EntryObject)
            {
                // The unboxing cast needs m_FilterValue to hold a boxed int. FilterPortBundleID
                // stores one just before RemoveAll runs.
                if (EntryObject.PortBundleID.Equals((int)m_FilterValue))
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Filter criteria Function for Predicate
            /// </summary>
            /// <param name="PortBundleID">Integer to filter</param>
            public virtual void FilterPortBundleID(Int32 PortBundleID)
            {
                // Example: PortBundleIDs 1, 2 and 1 with filter 1 leave the two entries with 1. A
                // later filter narrows this result further, since nothing is restored in between.
                this.m_FilterValue = PortBundleID;
                this.RemoveAll(HasNoOtherPortBundleID);

            }
            /// <summary>
            /// Answers true, so the entry is removed, whenever Host.Equals of the filter text is
            /// false; only exact matches stay.
            /// </summary>
            private bool HasNoOtherHost(TrunkAdminView1Entry EntryObject)
            {
                if (EntryObject.Host.Equals((string)m_FilterValue))
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Filter criteria Function for Predicate
            /// </summary>
            /// <param name="Host">String to filter</param>
            public virtual void FilterHost(String Host)
            {
                // Set before RemoveAll because the predicate reads the filter text from this field
                // rather than from an argument.
                this.m_FilterValue = Host;
                this.RemoveAll(HasNoOtherHost);

            }
            /// <summary>
            /// Keeps only entries whose LocationID equals the boxed int in m_FilterValue.
            /// </summary>
            private bool HasNoOtherLocationID(TrunkAdminView1Entry EntryObject)
            {
                if (EntryObject.LocationID.Equals((int)m_FilterValue))
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Filter criteria Function for Predicate
            /// </summary>
            /// <param name="LocationID">Integer to filter</param>
            public virtual void FilterLocationID(Int32 LocationID)
            {
                // Example: LocationIDs 3, 4 and 3 with filter 4 leave a single entry. Refilling
                // from the primary collection brings the others back.
                this.m_FilterValue = LocationID;
                this.RemoveAll(HasNoOtherLocationID);

            }
            /// <summary>
            /// Keeps only entries whose AccessProfileID equals the boxed int in m_FilterValue.
            /// </summary>
            private bool HasNoOtherAccessProfileID(TrunkAdminView1Entry EntryObject)
            {
                if (EntryObject.AccessProfileID.Equals((int)m_FilterValue))
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Filter criteria Function for Predicate
            /// </summary>
            /// <param name="AccessProfileID">Integer to filter</param>
            public virtual void FilterAccessProfileID(Int32 AccessProfileID)
            {
                // Like the other filters, this works on the current list contents, so it
                // intersects with any filter applied earlier.
                this.m_FilterValue = AccessProfileID;
                this.RemoveAll(HasNoOtherAccessProfileID);

            }

            #endregion


            #region IBindingList Members

            /// <summary>
            /// Backing delegate for the explicitly implemented ListChanged event, which can be
            /// subscribed to only through an IBindingList reference.
            /// </summary>
            event ListChangedEventHandler onListChanged = null;
            event ListChangedEventHandler IBindingList.ListChanged
            {
                add { this.onListChanged += value; }
                remove { this.onListChanged -= value; }
            }
            /// <summary>
            /// Raises ListChanged with this list as sender. With no subscriber it does nothing.
            /// </summary>
            protected virtual void OnListChanged(ListChangedEventArgs ev)
            {
                if (this.onListChanged != null)
                {
                    this.onListChanged(this, ev);
                }
            }
            #endregion

            #region Sortable collection method invocations

            /// <summary>
            /// Turns the stored sort property and direction into a reordering of the list.
            /// </summary>
            private void ApplySort()
            {
                // No sort property means unsorted. The list is refilled from the primary
                // collection, which also undoes any filters and AddNew rows since the last fill.
                if (m_SortPropertyDescriptor == null)
                {
                    ((TrunkAdminView1EntrySortableCollection)this).FillFromPrimaryCollection();
                    return;
                }
                // Walks every enum value and compares its name to the descriptor name. A property
                // with no matching member leaves the list unchanged.
                foreach (SortableAttributes attr in Enum.GetValues(typeof(SortableAttributes)))
                {
                    if (m_SortPropertyDescriptor.Name.Equals(attr.ToString()))
                    {
                        ((TrunkAdminView1EntrySortableCollection)this).Sort(attr);
                        // Descending order comes from sorting ascending and then reversing, so
                        // null values, first when ascending, end up last.
                        if (m_SortDirection == ListSortDirection.Descending)
                            ((TrunkAdminView1EntrySortableCollection)this).Reverse();
                        break;
                    }
                }

            }

            #endregion

            #region IBindingList Members


            public void AddIndex(PropertyDescriptor property)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            /// <summary>
            /// The new default entry is appended to this list only, not to the primary collection,
            /// so a later FillFromPrimaryCollection or RemoveSort drops it. No ListChanged event is
            /// raised for the addition.
            /// </summary>
            public object AddNew()
            {
                TrunkAdminView1Entry newEntry = new TrunkAdminView1Entry();
                this.Add(newEntry);
                return newEntry;
            }

            /// <summary>
            /// Stores the property and direction before sorting, because the private ApplySort
            /// reads both fields.
            /// </summary>
            public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
            {

                ((TrunkAdminView1EntrySortableCollection)this).m_SortPropertyDescriptor = property;
                ((TrunkAdminView1EntrySortableCollection)this).m_SortDirection = direction;
                ((TrunkAdminView1EntrySortableCollection)this).ApplySort();
                
                // The Reset event is raised even when the property matched no enum member and
                // nothing moved.
                OnListChanged(m_ResetEvent);
            }

            public int Find(PropertyDescriptor property, object key)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            public void RemoveIndex(PropertyDescriptor property)
            {
                throw new Exception("The method or operation is not implemented.");
            }

            /// <summary>
            /// Clearing the descriptor makes ApplySort refill from the primary collection, so
            /// removing a sort also removes filters and any rows added through AddNew.
            /// </summary>
            public void RemoveSort()
            {
                m_SortPropertyDescriptor = null;
                ((TrunkAdminView1EntrySortableCollection)this).ApplySort();

                // Reset tells bound views that the whole list may have changed, since the refill
                // can alter both the order and the count.
                OnListChanged(m_ResetEvent);
            }

            #endregion



        }
    }
}
