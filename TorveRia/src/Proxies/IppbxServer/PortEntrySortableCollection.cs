/*
 * Holds a bindable, sortable list of PortEntry objects copied from a PortPrimaryCollection, so
 * WinForms grids can bind to it through IBindingList. FillFromPrimaryCollection clears the list
 * and re-adds every source entry in index order. FilterLocationID and FilterProfileID then remove
 * non-matching entries from whatever the list currently holds, so filters stack. Sorting goes
 * through Sort(SortableAttributes), which picks one nested comparer per attribute; the
 * IBindingList ApplySort path maps a PropertyDescriptor name to that enum and reverses the result
 * for descending order. Clearing the sort property reloads from the source, which drops filters
 * and added rows, and both sort paths raise one shared Reset ListChanged event.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;

#endregion

namespace TorveRia.Proxies.IppbxServer
{
    ///<summary>
    ///Implements a Sortable Collection Class. 
    ///Derives from System.Collections.Generic.List.
    ///Is bindable and can be associated with GridViewControls in WinForms.
    ///</summary>
    public class PortEntrySortableCollection : System.Collections.Generic.List<PortEntry>, System.ComponentModel.IBindingList
    {
        #region Constructors
        /// <summary>
        /// Creates a list with no source collection; it starts empty and stays empty after
        /// FillFromPrimaryCollection or RemoveSort, because both only re-copy from the source.
        /// </summary>
        public PortEntrySortableCollection()
        {
            m_OrigCollection = null;
        }
        /**************************************************************************/
        /// <summary>
        /// Constructor: takes the Original flat collection for GridView setup.
        /// </summary>
        /// <param name="EntryCollection"></param>
        internal PortEntrySortableCollection(PortPrimaryCollection EntryCollection)
        {
            // The source must be stored before the copy, because FillFromPrimaryCollection reads
            // m_OrigCollection and returns early while it is null.
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
            return;
        }
        /**************************************************************************/
        #endregion


        #region Public Methods
        /**************************************************************************/
        /// <summary>
        /// Maps the Basic Collection Object vector into List<>
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first makes this a full reload: calling it twice does not duplicate
            // entries, and any earlier filter, sort or AddNew row is discarded.
            this.Clear();
            // A null source leaves the list empty instead of throwing.
            if (null == m_OrigCollection)
                return;
            // Copies by ascending index, so the list starts in the source's own order; a source of
            // three entries yields positions 0, 1 and 2 in that same order.
            for (int i = 0; i < m_OrigCollection.Count; ++i)
            {
                this.Add(m_OrigCollection[i]);
            }
        }
        /**************************************************************************/
        public virtual void FilterLocationID(Int32 LocationID)
        {
            // The value is boxed into the shared m_FilterValue because RemoveAll's predicate
            // receives only the entry. It must be set before RemoveAll runs.
            m_FilterValue = LocationID;
            // Removes each entry whose LocationID differs, working on the current contents. For
            // example, with LocationIDs 1, 2, 1 and LocationID 1, two entries remain. A later
            // FilterProfileID narrows the list further; reload with FillFromPrimaryCollection to
            // undo.
            this.RemoveAll(HasNoOtherLocationID);
        }
        /**************************************************************************/
        public virtual void FilterProfileID(Int32 ProfileID)
        {
            m_FilterValue = ProfileID;
            // Works like FilterLocationID but on ProfileID. Both filters share m_FilterValue, so
            // it keeps whichever value was set last.
            this.RemoveAll(HasNoOtherProfileID);
        }
        /**************************************************************************/
        public virtual void Sort(SortableAttributes sorting)
        {
            // Stays null only when sorting is a value outside the declared members, since each of
            // the 43 members has its own case below.
            IComparer<PortEntry> comparer = null;
            switch (sorting)
            {
                case SortableAttributes.PortID:
                    comparer = new PortIDComparer();
                    break;
                case SortableAttributes.PortBundleID:
                    comparer = new PortBundleIDComparer();
                    break;
                case SortableAttributes.Host:
                    comparer = new HostComparer();
                    break;
                case SortableAttributes.NonMatchingNumberBehavior:
                    comparer = new NonMatchingNumberBehaviorComparer();
                    break;
                case SortableAttributes.NonMatchingNumberCallingNumber:
                    comparer = new NonMatchingNumberCallingNumberComparer();
                    break;
                case SortableAttributes.MaxIncommingCalls:
                    comparer = new MaxIncommingCallsComparer();
                    break;
                case SortableAttributes.MaxOutgoingCalls:
                    comparer = new MaxOutgoingCallsComparer();
                    break;
                case SortableAttributes.MaxCalls:
                    comparer = new MaxCallsComparer();
                    break;
                case SortableAttributes.Enabled:
                    comparer = new EnabledComparer();
                    break;
                case SortableAttributes.Description:
                    comparer = new DescriptionComparer();
                    break;
                case SortableAttributes.CodecG711:
                    comparer = new CodecG711Comparer();
                    break;
                case SortableAttributes.CodecG729:
                    comparer = new CodecG729Comparer();
                    break;
                case SortableAttributes.CodecT38:
                    comparer = new CodecT38Comparer();
                    break;
                case SortableAttributes.MasterPBXPublicAccessPrefix:
                    comparer = new MasterPBXPublicAccessPrefixComparer();
                    break;
                case SortableAttributes.LocationID:
                    comparer = new LocationIDComparer();
                    break;
                case SortableAttributes.ProfileID:
                    comparer = new ProfileIDComparer();
                    break;
                case SortableAttributes.EnableLCR:
                    comparer = new EnableLCRComparer();
                    break;
                case SortableAttributes.AccessPrefix:
                    comparer = new AccessPrefixComparer();
                    break;
                case SortableAttributes.PortBundleType:
                    comparer = new PortBundleTypeComparer();
                    break;
                case SortableAttributes.ProviderID:
                    comparer = new ProviderIDComparer();
                    break;
                case SortableAttributes.CustomProviderSettingsEnabled:
                    comparer = new CustomProviderSettingsEnabledComparer();
                    break;
                case SortableAttributes.ProviderSettingsName:
                    comparer = new ProviderSettingsNameComparer();
                    break;
                case SortableAttributes.OutBoundCalledNumberConversion:
                    comparer = new OutBoundCalledNumberConversionComparer();
                    break;
                case SortableAttributes.OutBoundCallingNumberConversion:
                    comparer = new OutBoundCallingNumberConversionComparer();
                    break;
                case SortableAttributes.InBoundCalledNumberConversion:
                    comparer = new InBoundCalledNumberConversionComparer();
                    break;
                case SortableAttributes.InBoundCallingNumberConversion:
                    comparer = new InBoundCallingNumberConversionComparer();
                    break;
                case SortableAttributes.EnableCallRecording:
                    comparer = new EnableCallRecordingComparer();
                    break;
                case SortableAttributes.PortName:
                    comparer = new PortNameComparer();
                    break;
                case SortableAttributes.PortDescription:
                    comparer = new PortDescriptionComparer();
                    break;
                case SortableAttributes.PortBundleName:
                    comparer = new PortBundleNameComparer();
                    break;
                case SortableAttributes.PortBundleDescription:
                    comparer = new PortBundleDescriptionComparer();
                    break;
                case SortableAttributes.Name:
                    comparer = new NameComparer();
                    break;
                case SortableAttributes.CodecG722:
                    comparer = new CodecG722Comparer();
                    break;
                case SortableAttributes.MediaEncryptionType:
                    comparer = new MediaEncryptionTypeComparer();
                    break;
                case SortableAttributes.SiteConnectionType:
                    comparer = new SiteConnectionTypeComparer();
                    break;
                case SortableAttributes.TransportDataType:
                    comparer = new TransportDataTypeComparer();
                    break;
                case SortableAttributes.SyncDataType:
                    comparer = new SyncDataTypeComparer();
                    break;
                case SortableAttributes.CodecTransparent:
                    comparer = new CodecTransparentComparer();
                    break;
                case SortableAttributes.NoSupportOfInitialInvitesWithG711AndT38:
                    comparer = new NoSupportOfInitialInvitesWithG711AndT38Comparer();
                    break;
                case SortableAttributes.SupportsFaxmethod3:
                    comparer = new SupportsFaxmethod3Comparer();
                    break;
                case SortableAttributes.CodecG711_A_law:
                    comparer = new CodecG711_A_lawComparer();
                    break;
                case SortableAttributes.CodecPreferenceMode:
                    comparer = new CodecPreferenceModeComparer();
                    break;
                case SortableAttributes.DefaultSIPRealm:
                    comparer = new DefaultSIPRealmComparer();
                    break;
                // Reached only for an undeclared value cast to SortableAttributes; comparer then
                // remains null.
                default:
                    break;
            }
            // Resolves to List<PortEntry>.Sort(IComparer<PortEntry>); given null, that method
            // falls back to Comparer<PortEntry>.Default. The sort is not stable, so entries with
            // equal keys may swap places.
            this.Sort(comparer);
            return;
        }
        /**************************************************************************/
        #endregion
        /**************************************************************************/

        #region Protected Members and Methods
        protected PortPrimaryCollection m_OrigCollection;
        /// <summary>
        /// Set by ApplySort(PropertyDescriptor, ListSortDirection) and cleared by RemoveSort. Null
        /// means the list should show the source order.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Starts as ListSortDirection.Ascending, the enum's zero value, until a binder calls
        /// ApplySort; RemoveSort does not reset it.
        /// </summary>
        private ListSortDirection m_SortDirection;
        /// <summary>
        /// Filter value read by both RemoveAll predicates; holds a boxed Int32 once either filter
        /// method has run.
        /// </summary>
        private object m_FilterValue;

        /// <summary>
        /// Predicate for RemoveAll, where true means remove. Returns true when the entry's
        /// LocationID does not equal the stored value under the boxed Int32's Equals.
        /// </summary>
        private bool HasNoOtherLocationID(PortEntry EntryObject)
        {
            return (false == m_FilterValue.Equals(EntryObject.LocationID));
        }

        /// <summary>
        /// Applies the same keep-only-equal rule as HasNoOtherLocationID, but to ProfileID.
        /// </summary>
        private bool HasNoOtherProfileID(PortEntry EntryObject)
        {
            return (false == m_FilterValue.Equals(EntryObject.ProfileID));
        }

        /// <summary>
        /// Backing delegate for the explicitly implemented ListChanged event. Handlers can
        /// subscribe only through an IBindingList reference, and OnListChanged invokes them.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }

        /// <summary>
        /// A single Reset event instance is reused for every notification. Index -1 is used because
        /// a reset concerns the whole list and tells a bound grid to re-read all rows.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Raises ListChanged only when a handler is attached. Derived classes can override this to
        /// intercept or add notifications.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (null == onListChanged)
                return;
            onListChanged(this, ev);
        }

        /// <summary>
        /// Applies the stored sort state. With no property it reloads from the source; otherwise it
        /// finds the enum member whose name equals the descriptor's Name and sorts by that member.
        /// </summary>
        private void ApplySort()
        {
            if (null == m_SortPropertyDescriptor)
            {
                // Reloading restores the source order, which also discards filters and AddNew
                // rows.
                FillFromPrimaryCollection();
                return;
            }
            // Now need to Find the Enum Value for the string associated with the m_OrigCollection.
            for (SortableAttributes index = 0; index <= SortableAttributes.DefaultSIPRealm; ++index)
            {
                // The loop walks members 0 through DefaultSIPRealm, so it relies on the enum being
                // contiguous from zero with DefaultSIPRealm last. The name match is exact and
                // case-sensitive; for example, a descriptor named MaxCalls matches member 7 and
                // sorts with MaxCallsComparer.
                if (m_SortPropertyDescriptor.Name.Equals(index.ToString()))
                {
                    Sort(index);
                    if (ListSortDirection.Descending == m_SortDirection)
                    {
                        // Descending order comes from reversing the ascending result. Null values,
                        // which every comparer sorts first, therefore end up last, and entries
                        // with equal keys also appear in reversed order.
                        this.Reverse();
                    }
                    // Stops at the first match. If no member matches, the list keeps its current
                    // order, though both callers still raise the Reset event.
                    break;
                }
            }
            return;
        }        
        #endregion
        /**************************************************************************/

        #region Comparer Classes Per Membertype
        public class PortIDComparer : Comparer<PortEntry>
        {
            /// <summary>
            /// Puts entries whose PortID is unset before entries that have one, and treats two
            /// unset entries as equal; otherwise it uses PortID's own CompareTo. Every nested
            /// comparer follows this null-first pattern. The entries themselves must be non-null,
            /// because x and y are dereferenced directly.
            /// </summary>
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsPortIDNull && y.IsPortIDNull)
                    return 0;
                if (x.IsPortIDNull)
                    return -1;
                if (y.IsPortIDNull)
                    return 1;
                return x.PortID.CompareTo(y.PortID);
            }
        }

        /// <summary>
        /// Orders by PortBundleID using the same null-first rule. Deriving from
        /// Comparer&lt;PortEntry&gt; also supplies the non-generic IComparer.Compare, which
        /// forwards to this override.
        /// </summary>
        public class PortBundleIDComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsPortBundleIDNull && y.IsPortBundleIDNull)
                    return 0;
                if (x.IsPortBundleIDNull)
                    return -1;
                if (y.IsPortBundleIDNull)
                    return 1;
                return x.PortBundleID.CompareTo(y.PortBundleID);
            }
        }

        /// <summary>
        /// Used by Sort for SortableAttributes.Host; an unset Host sorts first when ascending and
        /// last after ApplySort reverses for descending.
        /// </summary>
        public class HostComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsHostNull && y.IsHostNull)
                    return 0;
                if (x.IsHostNull)
                    return -1;
                if (y.IsHostNull)
                    return 1;
                return x.Host.CompareTo(y.Host);
            }
        }

        /// <summary>
        /// Reached when a bound column's property descriptor is named NonMatchingNumberBehavior;
        /// the ordering follows that property's own CompareTo.
        /// </summary>
        public class NonMatchingNumberBehaviorComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsNonMatchingNumberBehaviorNull && y.IsNonMatchingNumberBehaviorNull)
                    return 0;
                if (x.IsNonMatchingNumberBehaviorNull)
                    return -1;
                if (y.IsNonMatchingNumberBehaviorNull)
                    return 1;
                return x.NonMatchingNumberBehavior.CompareTo(y.NonMatchingNumberBehavior);
            }
        }

        /// <summary>
        /// Orders by NonMatchingNumberCallingNumber, with entries where it is unset grouped at the
        /// front.
        /// </summary>
        public class NonMatchingNumberCallingNumberComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsNonMatchingNumberCallingNumberNull && y.IsNonMatchingNumberCallingNumberNull)
                    return 0;
                if (x.IsNonMatchingNumberCallingNumberNull)
                    return -1;
                if (y.IsNonMatchingNumberCallingNumberNull)
                    return 1;
                return x.NonMatchingNumberCallingNumber.CompareTo(y.NonMatchingNumberCallingNumber);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.MaxIncommingCalls. The member name keeps that exact
        /// spelling, so only a descriptor named MaxIncommingCalls reaches this comparer.
        /// </summary>
        public class MaxIncommingCallsComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsMaxIncommingCallsNull && y.IsMaxIncommingCallsNull)
                    return 0;
                if (x.IsMaxIncommingCallsNull)
                    return -1;
                if (y.IsMaxIncommingCallsNull)
                    return 1;
                return x.MaxIncommingCalls.CompareTo(y.MaxIncommingCalls);
            }
        }

        /// <summary>
        /// Orders by MaxOutgoingCalls; two entries that both lack a value compare equal and may be
        /// swapped by the unstable sort.
        /// </summary>
        public class MaxOutgoingCallsComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsMaxOutgoingCallsNull && y.IsMaxOutgoingCallsNull)
                    return 0;
                if (x.IsMaxOutgoingCallsNull)
                    return -1;
                if (y.IsMaxOutgoingCallsNull)
                    return 1;
                return x.MaxOutgoingCalls.CompareTo(y.MaxOutgoingCalls);
            }
        }

        /// <summary>
        /// Orders by MaxCalls; this is member 7, the worked example in ApplySort.
        /// </summary>
        public class MaxCallsComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsMaxCallsNull && y.IsMaxCallsNull)
                    return 0;
                if (x.IsMaxCallsNull)
                    return -1;
                if (y.IsMaxCallsNull)
                    return 1;
                return x.MaxCalls.CompareTo(y.MaxCalls);
            }
        }

        /// <summary>
        /// Orders by Enabled, with unset values placed before any set value.
        /// </summary>
        public class EnabledComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsEnabledNull && y.IsEnabledNull)
                    return 0;
                if (x.IsEnabledNull)
                    return -1;
                if (y.IsEnabledNull)
                    return 1;
                return x.Enabled.CompareTo(y.Enabled);
            }
        }

        /// <summary>
        /// Orders by Description and applies the null-first rule before calling
        /// Description.CompareTo.
        /// </summary>
        public class DescriptionComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsDescriptionNull && y.IsDescriptionNull)
                    return 0;
                if (x.IsDescriptionNull)
                    return -1;
                if (y.IsDescriptionNull)
                    return 1;
                return x.Description.CompareTo(y.Description);
            }
        }

        /// <summary>
        /// Orders by CodecG711, with unset values first.
        /// </summary>
        public class CodecG711Comparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCodecG711Null && y.IsCodecG711Null)
                    return 0;
                if (x.IsCodecG711Null)
                    return -1;
                if (y.IsCodecG711Null)
                    return 1;
                return x.CodecG711.CompareTo(y.CodecG711);
            }
        }

        /// <summary>
        /// Orders by CodecG729, with unset values first.
        /// </summary>
        public class CodecG729Comparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCodecG729Null && y.IsCodecG729Null)
                    return 0;
                if (x.IsCodecG729Null)
                    return -1;
                if (y.IsCodecG729Null)
                    return 1;
                return x.CodecG729.CompareTo(y.CodecG729);
            }
        }

        /// <summary>
        /// Orders by CodecT38, with unset values first.
        /// </summary>
        public class CodecT38Comparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCodecT38Null && y.IsCodecT38Null)
                    return 0;
                if (x.IsCodecT38Null)
                    return -1;
                if (y.IsCodecT38Null)
                    return 1;
                return x.CodecT38.CompareTo(y.CodecT38);
            }
        }

        /// <summary>
        /// Orders by MasterPBXPublicAccessPrefix; an unset prefix sorts ahead of any set one.
        /// </summary>
        public class MasterPBXPublicAccessPrefixComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsMasterPBXPublicAccessPrefixNull && y.IsMasterPBXPublicAccessPrefixNull)
                    return 0;
                if (x.IsMasterPBXPublicAccessPrefixNull)
                    return -1;
                if (y.IsMasterPBXPublicAccessPrefixNull)
                    return 1;
                return x.MasterPBXPublicAccessPrefix.CompareTo(y.MasterPBXPublicAccessPrefix);
            }
        }

        /// <summary>
        /// Orders by LocationID, the property FilterLocationID narrows on; sorting after filtering
        /// orders only the entries that remain.
        /// </summary>
        public class LocationIDComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsLocationIDNull && y.IsLocationIDNull)
                    return 0;
                if (x.IsLocationIDNull)
                    return -1;
                if (y.IsLocationIDNull)
                    return 1;
                return x.LocationID.CompareTo(y.LocationID);
            }
        }

        /// <summary>
        /// Orders by ProfileID, the property FilterProfileID narrows on, with unset values first.
        /// </summary>
        public class ProfileIDComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsProfileIDNull && y.IsProfileIDNull)
                    return 0;
                if (x.IsProfileIDNull)
                    return -1;
                if (y.IsProfileIDNull)
                    return 1;
                return x.ProfileID.CompareTo(y.ProfileID);
            }
        }

        /// <summary>
        /// Orders by EnableLCR, with unset values first.
        /// </summary>
        public class EnableLCRComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsEnableLCRNull && y.IsEnableLCRNull)
                    return 0;
                if (x.IsEnableLCRNull)
                    return -1;
                if (y.IsEnableLCRNull)
                    return 1;
                return x.EnableLCR.CompareTo(y.EnableLCR);
            }
        }

        /// <summary>
        /// Orders by AccessPrefix and follows the same null-first rule as
        /// MasterPBXPublicAccessPrefixComparer.
        /// </summary>
        public class AccessPrefixComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsAccessPrefixNull && y.IsAccessPrefixNull)
                    return 0;
                if (x.IsAccessPrefixNull)
                    return -1;
                if (y.IsAccessPrefixNull)
                    return 1;
                return x.AccessPrefix.CompareTo(y.AccessPrefix);
            }
        }

        /// <summary>
        /// Orders by PortBundleType, with unset values first.
        /// </summary>
        public class PortBundleTypeComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsPortBundleTypeNull && y.IsPortBundleTypeNull)
                    return 0;
                if (x.IsPortBundleTypeNull)
                    return -1;
                if (y.IsPortBundleTypeNull)
                    return 1;
                return x.PortBundleType.CompareTo(y.PortBundleType);
            }
        }

        /// <summary>
        /// Orders by ProviderID, with unset values first.
        /// </summary>
        public class ProviderIDComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsProviderIDNull && y.IsProviderIDNull)
                    return 0;
                if (x.IsProviderIDNull)
                    return -1;
                if (y.IsProviderIDNull)
                    return 1;
                return x.ProviderID.CompareTo(y.ProviderID);
            }
        }

        /// <summary>
        /// Orders by CustomProviderSettingsEnabled, with unset values first.
        /// </summary>
        public class CustomProviderSettingsEnabledComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCustomProviderSettingsEnabledNull && y.IsCustomProviderSettingsEnabledNull)
                    return 0;
                if (x.IsCustomProviderSettingsEnabledNull)
                    return -1;
                if (y.IsCustomProviderSettingsEnabledNull)
                    return 1;
                return x.CustomProviderSettingsEnabled.CompareTo(y.CustomProviderSettingsEnabled);
            }
        }

        /// <summary>
        /// Orders by ProviderSettingsName, with unset values first.
        /// </summary>
        public class ProviderSettingsNameComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsProviderSettingsNameNull && y.IsProviderSettingsNameNull)
                    return 0;
                if (x.IsProviderSettingsNameNull)
                    return -1;
                if (y.IsProviderSettingsNameNull)
                    return 1;
                return x.ProviderSettingsName.CompareTo(y.ProviderSettingsName);
            }
        }

        /// <summary>
        /// Orders by OutBoundCalledNumberConversion; the descriptor name must use this exact
        /// capitalisation to match.
        /// </summary>
        public class OutBoundCalledNumberConversionComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsOutBoundCalledNumberConversionNull && y.IsOutBoundCalledNumberConversionNull)
                    return 0;
                if (x.IsOutBoundCalledNumberConversionNull)
                    return -1;
                if (y.IsOutBoundCalledNumberConversionNull)
                    return 1;
                return x.OutBoundCalledNumberConversion.CompareTo(y.OutBoundCalledNumberConversion);
            }
        }

        /// <summary>
        /// Orders by OutBoundCallingNumberConversion, with unset values first.
        /// </summary>
        public class OutBoundCallingNumberConversionComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsOutBoundCallingNumberConversionNull && y.IsOutBoundCallingNumberConversionNull)
                    return 0;
                if (x.IsOutBoundCallingNumberConversionNull)
                    return -1;
                if (y.IsOutBoundCallingNumberConversionNull)
                    return 1;
                return x.OutBoundCallingNumberConversion.CompareTo(y.OutBoundCallingNumberConversion);
            }
        }

        /// <summary>
        /// Orders by InBoundCalledNumberConversion, with unset values first.
        /// </summary>
        public class InBoundCalledNumberConversionComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsInBoundCalledNumberConversionNull && y.IsInBoundCalledNumberConversionNull)
                    return 0;
                if (x.IsInBoundCalledNumberConversionNull)
                    return -1;
                if (y.IsInBoundCalledNumberConversionNull)
                    return 1;
                return x.InBoundCalledNumberConversion.CompareTo(y.InBoundCalledNumberConversion);
            }
        }

        /// <summary>
        /// Orders by InBoundCallingNumberConversion, with unset values first.
        /// </summary>
        public class InBoundCallingNumberConversionComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsInBoundCallingNumberConversionNull && y.IsInBoundCallingNumberConversionNull)
                    return 0;
                if (x.IsInBoundCallingNumberConversionNull)
                    return -1;
                if (y.IsInBoundCallingNumberConversionNull)
                    return 1;
                return x.InBoundCallingNumberConversion.CompareTo(y.InBoundCallingNumberConversion);
            }
        }

        /// <summary>
        /// Orders by EnableCallRecording, with unset values first.
        /// </summary>
        public class EnableCallRecordingComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsEnableCallRecordingNull && y.IsEnableCallRecordingNull)
                    return 0;
                if (x.IsEnableCallRecordingNull)
                    return -1;
                if (y.IsEnableCallRecordingNull)
                    return 1;
                return x.EnableCallRecording.CompareTo(y.EnableCallRecording);
            }
        }

        /// <summary>
        /// Orders by PortName, with unset values first.
        /// </summary>
        public class PortNameComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsPortNameNull && y.IsPortNameNull)
                    return 0;
                if (x.IsPortNameNull)
                    return -1;
                if (y.IsPortNameNull)
                    return 1;
                return x.PortName.CompareTo(y.PortName);
            }
        }

        /// <summary>
        /// Orders by PortDescription, a property separate from the one DescriptionComparer uses.
        /// </summary>
        public class PortDescriptionComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsPortDescriptionNull && y.IsPortDescriptionNull)
                    return 0;
                if (x.IsPortDescriptionNull)
                    return -1;
                if (y.IsPortDescriptionNull)
                    return 1;
                return x.PortDescription.CompareTo(y.PortDescription);
            }
        }

        /// <summary>
        /// Orders by PortBundleName, with unset values first.
        /// </summary>
        public class PortBundleNameComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsPortBundleNameNull && y.IsPortBundleNameNull)
                    return 0;
                if (x.IsPortBundleNameNull)
                    return -1;
                if (y.IsPortBundleNameNull)
                    return 1;
                return x.PortBundleName.CompareTo(y.PortBundleName);
            }
        }

        /// <summary>
        /// Orders by PortBundleDescription, with unset values first.
        /// </summary>
        public class PortBundleDescriptionComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsPortBundleDescriptionNull && y.IsPortBundleDescriptionNull)
                    return 0;
                if (x.IsPortBundleDescriptionNull)
                    return -1;
                if (y.IsPortBundleDescriptionNull)
                    return 1;
                return x.PortBundleDescription.CompareTo(y.PortBundleDescription);
            }
        }

        /// <summary>
        /// Orders by Name; note that a descriptor named Name maps to member 31.
        /// </summary>
        public class NameComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                if (x.IsNameNull)
                    return -1;
                if (y.IsNameNull)
                    return 1;
                return x.Name.CompareTo(y.Name);
            }
        }

        /// <summary>
        /// Orders by CodecG722, with unset values first.
        /// </summary>
        public class CodecG722Comparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCodecG722Null && y.IsCodecG722Null)
                    return 0;
                if (x.IsCodecG722Null)
                    return -1;
                if (y.IsCodecG722Null)
                    return 1;
                return x.CodecG722.CompareTo(y.CodecG722);
            }
        }

        /// <summary>
        /// Orders by MediaEncryptionType, with unset values first.
        /// </summary>
        public class MediaEncryptionTypeComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsMediaEncryptionTypeNull && y.IsMediaEncryptionTypeNull)
                    return 0;
                if (x.IsMediaEncryptionTypeNull)
                    return -1;
                if (y.IsMediaEncryptionTypeNull)
                    return 1;
                return x.MediaEncryptionType.CompareTo(y.MediaEncryptionType);
            }
        }

        /// <summary>
        /// Orders by SiteConnectionType, with unset values first.
        /// </summary>
        public class SiteConnectionTypeComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsSiteConnectionTypeNull && y.IsSiteConnectionTypeNull)
                    return 0;
                if (x.IsSiteConnectionTypeNull)
                    return -1;
                if (y.IsSiteConnectionTypeNull)
                    return 1;
                return x.SiteConnectionType.CompareTo(y.SiteConnectionType);
            }
        }

        /// <summary>
        /// Orders by TransportDataType, with unset values first.
        /// </summary>
        public class TransportDataTypeComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsTransportDataTypeNull && y.IsTransportDataTypeNull)
                    return 0;
                if (x.IsTransportDataTypeNull)
                    return -1;
                if (y.IsTransportDataTypeNull)
                    return 1;
                return x.TransportDataType.CompareTo(y.TransportDataType);
            }
        }

        /// <summary>
        /// Orders by SyncDataType, with unset values first.
        /// </summary>
        public class SyncDataTypeComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsSyncDataTypeNull && y.IsSyncDataTypeNull)
                    return 0;
                if (x.IsSyncDataTypeNull)
                    return -1;
                if (y.IsSyncDataTypeNull)
                    return 1;
                return x.SyncDataType.CompareTo(y.SyncDataType);
            }
        }

        /// <summary>
        /// Orders by CodecTransparent, with unset values first.
        /// </summary>
        public class CodecTransparentComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCodecTransparentNull && y.IsCodecTransparentNull)
                    return 0;
                if (x.IsCodecTransparentNull)
                    return -1;
                if (y.IsCodecTransparentNull)
                    return 1;
                return x.CodecTransparent.CompareTo(y.CodecTransparent);
            }
        }

        /// <summary>
        /// Orders by NoSupportOfInitialInvitesWithG711AndT38, with unset values first.
        /// </summary>
        public class NoSupportOfInitialInvitesWithG711AndT38Comparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null && y.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                    return 0;
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                    return -1;
                if (y.IsNoSupportOfInitialInvitesWithG711AndT38Null)
                    return 1;
                return x.NoSupportOfInitialInvitesWithG711AndT38.CompareTo(y.NoSupportOfInitialInvitesWithG711AndT38);
            }
        }

        /// <summary>
        /// Orders by SupportsFaxmethod3, with unset values first.
        /// </summary>
        public class SupportsFaxmethod3Comparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsSupportsFaxmethod3Null && y.IsSupportsFaxmethod3Null)
                    return 0;
                if (x.IsSupportsFaxmethod3Null)
                    return -1;
                if (y.IsSupportsFaxmethod3Null)
                    return 1;
                return x.SupportsFaxmethod3.CompareTo(y.SupportsFaxmethod3);
            }
        }

        /// <summary>
        /// Orders by CodecG711_A_law; it is distinct from CodecG711Comparer and keyed by the
        /// underscored member name.
        /// </summary>
        public class CodecG711_A_lawComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCodecG711_A_lawNull && y.IsCodecG711_A_lawNull)
                    return 0;
                if (x.IsCodecG711_A_lawNull)
                    return -1;
                if (y.IsCodecG711_A_lawNull)
                    return 1;
                return x.CodecG711_A_law.CompareTo(y.CodecG711_A_law);
            }
        }

        /// <summary>
        /// Orders by CodecPreferenceMode, with unset values first.
        /// </summary>
        public class CodecPreferenceModeComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsCodecPreferenceModeNull && y.IsCodecPreferenceModeNull)
                    return 0;
                if (x.IsCodecPreferenceModeNull)
                    return -1;
                if (y.IsCodecPreferenceModeNull)
                    return 1;
                return x.CodecPreferenceMode.CompareTo(y.CodecPreferenceMode);
            }
        }

        /// <summary>
        /// Orders by DefaultSIPRealm, the last member the ApplySort loop tests.
        /// </summary>
        public class DefaultSIPRealmComparer : Comparer<PortEntry>
        {
            public override int Compare(PortEntry x, PortEntry y)
            {
                if (x.IsDefaultSIPRealmNull && y.IsDefaultSIPRealmNull)
                    return 0;
                if (x.IsDefaultSIPRealmNull)
                    return -1;
                if (y.IsDefaultSIPRealmNull)
                    return 1;
                return x.DefaultSIPRealm.CompareTo(y.DefaultSIPRealm);
            }
        }
        #endregion

        #region Enumerations
        /// <summary>
        /// Member names double as the property names ApplySort matches against. Their implicit
        /// values, 0 to 42, follow declaration order, which the ApplySort loop depends on.
        /// </summary>
        public enum SortableAttributes
        {
            PortID,
            PortBundleID,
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
            MasterPBXPublicAccessPrefix,
            LocationID,
            ProfileID,
            EnableLCR,
            AccessPrefix,
            PortBundleType,
            ProviderID,
            CustomProviderSettingsEnabled,
            ProviderSettingsName,
            OutBoundCalledNumberConversion,
            OutBoundCallingNumberConversion,
            InBoundCalledNumberConversion,
            InBoundCallingNumberConversion,
            EnableCallRecording,
            PortName,
            PortDescription,
            PortBundleName,
            PortBundleDescription,
            Name,
            CodecG722,
            MediaEncryptionType,
            SiteConnectionType,
            TransportDataType,
            SyncDataType,
            CodecTransparent,
            NoSupportOfInitialInvitesWithG711AndT38,
            SupportsFaxmethod3,
            CodecG711_A_law,
            CodecPreferenceMode,
            /// <summary>
            /// Must stay the last member, because ApplySort's loop stops at DefaultSIPRealm and
            /// would never reach a member declared after it.
            /// </summary>
            DefaultSIPRealm,
        }

        #endregion
        #region IBindingList Members
        /**************************************************************************/
        /// <summary>
        /// NOT IMPLEMENTED - Used to Index Sorted Collections to improve performance.
        /// </summary>
        /// <param name="property"></param>
        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Creates an entry with PortEntry's parameterless constructor and appends it to this list
        /// only, not to the source collection, so a reload through FillFromPrimaryCollection or
        /// RemoveSort drops it. No ListChanged event is raised for the addition.
        /// </summary>
        public object AddNew()
        {
            PortEntry NewObj = new PortEntry();
            this.Add(NewObj);
            return NewObj;
        }

        /// <summary>
        /// Constant, so binders may always edit cells in place.
        /// </summary>
        public bool AllowEdit
        {
            get { return true; }
        }

        /// <summary>
        /// Constant, letting a grid offer a new row that it creates through AddNew.
        /// </summary>
        public bool AllowNew
        {
            get { return true; }
        }

        /// <summary>
        /// Constant; removals go straight through List&lt;PortEntry&gt; and raise no ListChanged
        /// event.
        /// </summary>
        public bool AllowRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Stores the descriptor and direction before ApplySort reads them, then raises Reset so
        /// the grid redraws in the new order. Passing a null property behaves like RemoveSort.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public bool IsSorted
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the last requested direction, even after RemoveSort.
        /// </summary>
        public ListSortDirection SortDirection
        {
            get { return m_SortDirection; }
        }

        /// <summary>
        /// Null before any sort and again after RemoveSort.
        /// </summary>
        public PropertyDescriptor SortProperty
        {
            get { return m_SortPropertyDescriptor; }
        }

        /// <summary>
        /// Reports false, so binders should not expect per-item change events; the Reset raised by
        /// ApplySort and RemoveSort still goes through ListChanged.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return false; }
        }

        /// <summary>
        /// False tells binders not to call Find.
        /// </summary>
        public bool SupportsSearching
        {
            get { return false; }
        }

        /// <summary>
        /// True lets grid column headers call ApplySort.
        /// </summary>
        public bool SupportsSorting
        {
            get { return true; }
        }

        /// <summary>
        /// NOT IMPLEMENTED.
        /// </summary>
        /// <param name="property"></param>
        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort reload from the source, which restores its order
        /// and discards filters and added rows. With no source the list ends up empty. Reset is
        /// then raised so bound grids re-read everything.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;
            ApplySort();
            OnListChanged(m_ResetEvent);
        }

        /**************************************************************************/
        #endregion
        /**************************************************************************/
    }
}
