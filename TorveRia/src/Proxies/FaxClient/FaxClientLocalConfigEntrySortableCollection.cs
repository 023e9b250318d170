/*
 * Holds a list of FaxClientLocalConfigEntry items read from a
 * FaxClientLocalConfigPrimaryCollection and exposes them through IBindingList, so a bound view can
 * sort them by a column. A sort request arrives at ApplySort(PropertyDescriptor,
 * ListSortDirection), which stores the descriptor and direction and maps the descriptor's Name to
 * a SortableAttributes member. It then sorts ascending with the matching nested comparer, reverses
 * the list for descending order, and raises a Reset ListChanged event. RemoveSort clears the
 * descriptor, which makes the same path refill the list from the primary collection in that
 * collection's own order. Every nested comparer orders entries by one property and puts entries
 * whose value is flagged null first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using System.ComponentModel;
using System.Collections.Generic;
namespace TorveRia.Proxies.FaxClient
{
    #region Sortable List
    /// <summary>
    /// Inherits List&lt;T&gt; for storage and for its in-place Sort and Reverse. The IList half of
    /// IBindingList comes from List&lt;T&gt;'s non-generic IList implementation, so a bound view
    /// adds, removes and indexes through the same storage. Adding or removing items here changes
    /// only this list; the primary collection is only read, in FillFromPrimaryCollection.
    /// </summary>
    public class FaxClientLocalConfigEntrySortableCollection :
                        List<FaxClientLocalConfigEntry>, IBindingList
    {
        /// <summary>
        /// Source list read by FillFromPrimaryCollection. It is null when the list is built with
        /// the public constructor, and then every refill leaves this list empty. It is protected so
        /// a derived class that overrides FillFromPrimaryCollection can read it.
        /// </summary>
        protected FaxClientLocalConfigPrimaryCollection m_OrigCollection;

        /// <summary>
        /// Descriptor of the column last requested through ApplySort; only its Name is used, to
        /// pick the comparer. Null means no sort, and then the private ApplySort refills from the
        /// primary collection instead of sorting.
        /// </summary>
        private PropertyDescriptor m_SortPropertyDescriptor;
        /// <summary>
        /// Direction last requested; only Descending changes anything, by reversing the ascending
        /// result. It keeps the enum's default, Ascending, until ApplySort(property, direction)
        /// sets it, and RemoveSort leaves it unchanged.
        /// </summary>
        private ListSortDirection m_SortDirection;

        /// <summary>
        /// Explicit interface implementation, so handlers can only be attached through an
        /// IBindingList reference, which is how binding infrastructure sees the list. Subscribers
        /// are kept in the onListChanged delegate.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Multicast delegate holding the ListChanged subscribers. It is null until the first
        /// handler is attached and again after the last one is removed, which is why OnListChanged
        /// tests it before invoking.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// One Reset event instance, reused for every notification this class raises. The index is
        /// -1 because a reset refers to the whole list rather than one position.
        /// </summary>
        private ListChangedEventArgs m_ResetEvent =
                    new ListChangedEventArgs(ListChangedType.Reset, -1);

        /// <summary>
        /// Builds an empty list with no primary collection, so items come only from Add, AddNew or
        /// other List&lt;T&gt; members. A later FillFromPrimaryCollection or RemoveSort on this
        /// instance clears them all.
        /// </summary>
        public FaxClientLocalConfigEntrySortableCollection()
        {
            m_OrigCollection = null;
        }

        /// <summary>
        /// Internal, so only code in the same assembly can tie the list to a primary collection.
        /// The list is filled before construction returns. Because FillFromPrimaryCollection is
        /// virtual, a derived override runs here before the derived constructor's own body.
        /// </summary>
        internal FaxClientLocalConfigEntrySortableCollection(
                            FaxClientLocalConfigPrimaryCollection EntryCollection)
        {
            m_OrigCollection = EntryCollection;
            FillFromPrimaryCollection();
        }

        /// <summary>
        /// Edit, add and remove are all reported as allowed; AddNew is what a bound view calls to
        /// add a row.
        /// </summary>
        public bool AllowEdit { get { return true; } }

        public bool AllowNew { get { return true; } }

        public bool AllowRemove { get { return true; } }

        public bool IsSorted { get { return true; } }

        /// <summary>
        /// SortDirection and SortProperty read back what the last ApplySort(property, direction)
        /// call stored; SortProperty becomes null after RemoveSort.
        /// </summary>
        public ListSortDirection SortDirection { get { return m_SortDirection; } }

        public PropertyDescriptor SortProperty { get { return m_SortPropertyDescriptor; } }

        /// <summary>
        /// Additions, removals and edits raise no ListChanged event here; only ApplySort and
        /// RemoveSort raise one, of type Reset.
        /// </summary>
        public bool SupportsChangeNotification { get { return false; } }

        public bool SupportsSearching { get { return false; } }

        public bool SupportsSorting { get { return true; } }

        /// <summary>
        /// Rebuilds the list from scratch. Everything currently held, including entries added by
        /// AddNew, is discarded, and then the primary collection's entries are appended in its
        /// index order. It is called by the internal constructor and by the private ApplySort when
        /// no sort property is set, and so also by RemoveSort.
        /// </summary>
        public virtual void FillFromPrimaryCollection()
        {
            // Clearing first stops a refill from duplicating entries already held. It also means a
            // missing primary collection yields an empty list rather than the previous contents.
            Clear();

            if (m_OrigCollection == null)
                return;

            // Reads Count on each pass and indexes by position. Example: a primary collection
            // holding three entries leaves this list with exactly those three, at indexes 0, 1 and
            // 2 in the same order.
            for (int i = 0; i < m_OrigCollection.Count; ++i)
                Add(m_OrigCollection[i]);
        }

        /// <summary>
        /// Each member name must match a PropertyDescriptor.Name exactly, including case, for that
        /// column to be sortable through IBindingList, because the private ApplySort compares the
        /// descriptor name with ToString of each member. That method also walks the members by
        /// integer value from SettingID to TextMarginRight. A new member must therefore sit inside
        /// that range, get a branch in Sort and get a comparer class.
        /// </summary>
        public enum SortableAttributes
        {
            /// <summary>
            /// As the first member without an explicit value, SettingID is 0, and each following
            /// member counts up by one; the integer loop in ApplySort relies on this.
            /// </summary>
            SettingID,
            UserID,
            RefreshTime,
            StationID,
            InternalNumber,
            Company,
            Address,
            Department,
            Name,
            Email,
            Phone,
            Fax,
            Priority,
            Cover,
            LetterHeadFirst,
            LetterHeadFollowing,
            RedialMode,
            RedialAttempts,
            RedialInterval,
            KeepSent,
            KeepFailed,
            SucceedConfirmationToEmailMode,
            SucceedConfirmationToEmailAttachmentFormat,
            SucceedConfirmationToPrinterMode,
            SucceedConfirmationPrinterName,
            FailedNotificationToEmailMode,
            FailedNotificationToEmailAttachmentFormat,
            FailedNotificationToPrinterMode,
            FailedNotificationPrinterName,
            ConfirmationCancel,
            ConfirmationDelete,
            ConfirmationReactivate,
            ActionFailedMsg,
            ActionFailedSound,
            ArchiveEnabled,
            ArchiveInterval,
            FailedNotificationToPrinterEnabled,
            SucceedConfirmationToPrinterEnabled,
            FailedNotificationToEmailEnabled,
            SucceedConfirmationToEmailEnabled,
            SucceedConfirmationPrinterGateway,
            FailedNotificationPrinterGateway,
            TextFontFace,
            TextFontSize,
            TextFontItalic,
            TextFontUnderline,
            TextFontWeight,
            TextMarginTop,
            TextMarginBottom,
            TextMarginLeft,
            /// <summary>
            /// Upper bound of the loop in ApplySort; with the members numbered from 0 in
            /// declaration order, its value is 50.
            /// </summary>
            TextMarginRight,
        }

        /// <summary>
        /// Sorts the list in place in ascending order of the chosen property, picking the matching
        /// nested comparer through a chain of tests. Direction is not handled here; the private
        /// ApplySort reverses afterwards. A direct call changes neither SortProperty nor
        /// SortDirection and raises no ListChanged event.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting)
        {
            // Stays null if no branch matches, for example for an integer cast to
            // SortableAttributes outside the declared members. List<T>.Sort then falls back to
            // Comparer<T>.Default for the entry type.
            IComparer<FaxClientLocalConfigEntry> comp = null;

            // Each branch pairs one enum member with the comparer class of the same name. The
            // chain is tested top to bottom and stops at the first match.
            if (sorting == SortableAttributes.SettingID)
                comp = new SettingIDComparer();
            else if (sorting == SortableAttributes.UserID)
                comp = new UserIDComparer();
            else if (sorting == SortableAttributes.RefreshTime)
                comp = new RefreshTimeComparer();
            else if (sorting == SortableAttributes.StationID)
                comp = new StationIDComparer();
            else if (sorting == SortableAttributes.InternalNumber)
                comp = new InternalNumberComparer();
            else if (sorting == SortableAttributes.Company)
                comp = new CompanyComparer();
            else if (sorting == SortableAttributes.Address)
                comp = new AddressComparer();
            else if (sorting == SortableAttributes.Department)
                comp = new DepartmentComparer();
            else if (sorting == SortableAttributes.Name)
                comp = new NameComparer();
            else if (sorting == SortableAttributes.Email)
                comp = new EmailComparer();
            else if (sorting == SortableAttributes.Phone)
                comp = new PhoneComparer();
            else if (sorting == SortableAttributes.Fax)
                comp = new FaxComparer();
            else if (sorting == SortableAttributes.Priority)
                comp = new PriorityComparer();
            else if (sorting == SortableAttributes.Cover)
                comp = new CoverComparer();
            else if (sorting == SortableAttributes.LetterHeadFirst)
                comp = new LetterHeadFirstComparer();
            else if (sorting == SortableAttributes.LetterHeadFollowing)
                comp = new LetterHeadFollowingComparer();
            else if (sorting == SortableAttributes.RedialMode)
                comp = new RedialModeComparer();
            else if (sorting == SortableAttributes.RedialAttempts)
                comp = new RedialAttemptsComparer();
            else if (sorting == SortableAttributes.RedialInterval)
                comp = new RedialIntervalComparer();
            else if (sorting == SortableAttributes.KeepSent)
                comp = new KeepSentComparer();
            else if (sorting == SortableAttributes.KeepFailed)
                comp = new KeepFailedComparer();
            else if (sorting == SortableAttributes.SucceedConfirmationToEmailMode)
                comp = new SucceedConfirmationToEmailModeComparer();
            else if (sorting == SortableAttributes.SucceedConfirmationToEmailAttachmentFormat)
                comp = new SucceedConfirmationToEmailAttachmentFormatComparer();
            else if (sorting == SortableAttributes.SucceedConfirmationToPrinterMode)
                comp = new SucceedConfirmationToPrinterModeComparer();
            else if (sorting == SortableAttributes.SucceedConfirmationPrinterName)
                comp = new SucceedConfirmationPrinterNameComparer();
            else if (sorting == SortableAttributes.FailedNotificationToEmailMode)
                comp = new FailedNotificationToEmailModeComparer();
            else if (sorting == SortableAttributes.FailedNotificationToEmailAttachmentFormat)
                comp = new FailedNotificationToEmailAttachmentFormatComparer();
            else if (sorting == SortableAttributes.FailedNotificationToPrinterMode)
                comp = new FailedNotificationToPrinterModeComparer();
            else if (sorting == SortableAttributes.FailedNotificationPrinterName)
                comp = new FailedNotificationPrinterNameComparer();
            else if (sorting == SortableAttributes.ConfirmationCancel)
                comp = new ConfirmationCancelComparer();
            else if (sorting == SortableAttributes.ConfirmationDelete)
                comp = new ConfirmationDeleteComparer();
            else if (sorting == SortableAttributes.ConfirmationReactivate)
                comp = new ConfirmationReactivateComparer();
            else if (sorting == SortableAttributes.ActionFailedMsg)
                comp = new ActionFailedMsgComparer();
            else if (sorting == SortableAttributes.ActionFailedSound)
                comp = new ActionFailedSoundComparer();
            else if (sorting == SortableAttributes.ArchiveEnabled)
                comp = new ArchiveEnabledComparer();
            else if (sorting == SortableAttributes.ArchiveInterval)
                comp = new ArchiveIntervalComparer();

            else if (sorting == SortableAttributes.FailedNotificationToPrinterEnabled)
                comp = new FailedNotificationToPrinterEnabledComparer();

            else if (sorting == SortableAttributes.SucceedConfirmationToPrinterEnabled)
                comp = new SucceedConfirmationToPrinterEnabledComparer();

            else if (sorting == SortableAttributes.FailedNotificationToEmailEnabled)
                comp = new FailedNotificationToEmailEnabledComparer();

            else if (sorting == SortableAttributes.SucceedConfirmationToEmailEnabled)
                comp = new SucceedConfirmationToEmailEnabledComparer();

            else if (sorting == SortableAttributes.SucceedConfirmationPrinterGateway)
                comp = new SucceedConfirmationPrinterGatewayComparer();

            else if (sorting == SortableAttributes.FailedNotificationPrinterGateway)
                comp = new FailedNotificationPrinterGatewayComparer();

            else if (sorting == SortableAttributes.TextFontFace)
                comp = new TextFontFaceComparer();

            else if (sorting == SortableAttributes.TextFontSize)
                comp = new TextFontSizeComparer();

            else if (sorting == SortableAttributes.TextFontItalic)
                comp = new TextFontItalicComparer();

            else if (sorting == SortableAttributes.TextFontUnderline)
                comp = new TextFontUnderlineComparer();

            else if (sorting == SortableAttributes.TextFontWeight)
                comp = new TextFontWeightComparer();

            else if (sorting == SortableAttributes.TextMarginTop)
                comp = new TextMarginTopComparer();

            else if (sorting == SortableAttributes.TextMarginBottom)
                comp = new TextMarginBottomComparer();

            else if (sorting == SortableAttributes.TextMarginLeft)
                comp = new TextMarginLeftComparer();

            else if (sorting == SortableAttributes.TextMarginRight)
                comp = new TextMarginRightComparer();

            // List<T>.Sort is an unstable in-place sort, so entries that compare equal may end up
            // in any relative order; this includes two entries whose values are both flagged null.
            // An exception thrown inside a comparer reaches the caller wrapped in
            // InvalidOperationException.
            base.Sort(comp);
        }

        /// <summary>
        /// Orders entries by SettingID, with entries whose SettingID is flagged null ahead of all
        /// others. If both are flagged it returns 0, if only x is flagged -1, and if only y is
        /// flagged 1; otherwise the values' own CompareTo decides. Deriving from Comparer&lt;T&gt;
        /// also gives the class the non-generic IComparer.
        /// </summary>
        public class SettingIDComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            /// <summary>
            /// x and y are dereferenced at once, so the list must not hold null entries when
            /// sorted. The flag tests run before the property is read, so the getter is only used
            /// when both entries have a value.
            /// </summary>
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSettingIDNull && y.IsSettingIDNull)
                    return 0;
                if (x.IsSettingIDNull)
                    return -1;
                if (y.IsSettingIDNull)
                    return 1;
                // Example: for three entries where the first is flagged null and the other two
                // hold values, an ascending sort places the flagged one at index 0 and orders the
                // remaining two by CompareTo.
                return x.SettingID.CompareTo(y.SettingID);
            }
        };

        /// <summary>
        /// Orders by UserID with the same three null-flag cases as SettingIDComparer. Sort chooses
        /// it for SortableAttributes.UserID, and ApplySort for a descriptor named UserID.
        /// </summary>
        public class UserIDComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsUserIDNull && y.IsUserIDNull)
                    return 0;
                if (x.IsUserIDNull)
                    return -1;
                if (y.IsUserIDNull)
                    return 1;
                return x.UserID.CompareTo(y.UserID);
            }
        };

        /// <summary>
        /// Orders by RefreshTime. An entry whose RefreshTime is flagged null comes before every
        /// entry with a value in ascending order, and after them once the descending reverse is
        /// applied.
        /// </summary>
        public class RefreshTimeComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsRefreshTimeNull && y.IsRefreshTimeNull)
                    return 0;
                if (x.IsRefreshTimeNull)
                    return -1;
                if (y.IsRefreshTimeNull)
                    return 1;
                return x.RefreshTime.CompareTo(y.RefreshTime);
            }
        };

        /// <summary>
        /// Orders by StationID through its own CompareTo once both entries have a value. Two
        /// entries flagged null compare equal, so their relative order after the sort is not fixed.
        /// </summary>
        public class StationIDComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsStationIDNull && y.IsStationIDNull)
                    return 0;
                if (x.IsStationIDNull)
                    return -1;
                if (y.IsStationIDNull)
                    return 1;
                return x.StationID.CompareTo(y.StationID);
            }
        };

        /// <summary>
        /// Orders by InternalNumber. The flag tests come first, so the getter is never called on an
        /// entry whose value is flagged null.
        /// </summary>
        public class InternalNumberComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsInternalNumberNull && y.IsInternalNumberNull)
                    return 0;
                if (x.IsInternalNumberNull)
                    return -1;
                if (y.IsInternalNumberNull)
                    return 1;
                return x.InternalNumber.CompareTo(y.InternalNumber);
            }
        };

        /// <summary>
        /// Orders by Company. Compare(x, y) and Compare(y, x) give opposite signs in the null cases
        /// (-1 and 1), which List&lt;T&gt;.Sort needs for a consistent order.
        /// </summary>
        public class CompanyComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsCompanyNull && y.IsCompanyNull)
                    return 0;
                if (x.IsCompanyNull)
                    return -1;
                if (y.IsCompanyNull)
                    return 1;
                return x.Company.CompareTo(y.Company);
            }
        };

        /// <summary>
        /// Orders by Address, null-flagged entries first. For entries with values the sign is
        /// whatever Address's CompareTo returns, so that type's ordering rules apply unchanged.
        /// </summary>
        public class AddressComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsAddressNull && y.IsAddressNull)
                    return 0;
                if (x.IsAddressNull)
                    return -1;
                if (y.IsAddressNull)
                    return 1;
                return x.Address.CompareTo(y.Address);
            }
        };

        /// <summary>
        /// Orders by Department. The flag tested and the property compared name the same column,
        /// which keeps a flagged-null value from reaching CompareTo.
        /// </summary>
        public class DepartmentComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsDepartmentNull && y.IsDepartmentNull)
                    return 0;
                if (x.IsDepartmentNull)
                    return -1;
                if (y.IsDepartmentNull)
                    return 1;
                return x.Department.CompareTo(y.Department);
            }
        };

        /// <summary>
        /// Orders by Name. For ApplySort to reach it, the bound column's PropertyDescriptor.Name
        /// must be exactly Name, the same as the enum member.
        /// </summary>
        public class NameComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsNameNull && y.IsNameNull)
                    return 0;
                if (x.IsNameNull)
                    return -1;
                if (y.IsNameNull)
                    return 1;
                return x.Name.CompareTo(y.Name);
            }
        };

        /// <summary>
        /// Orders by Email, with null-flagged entries ahead of all others. Sort uses it only when
        /// it receives SortableAttributes.Email.
        /// </summary>
        public class EmailComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsEmailNull && y.IsEmailNull)
                    return 0;
                if (x.IsEmailNull)
                    return -1;
                if (y.IsEmailNull)
                    return 1;
                return x.Email.CompareTo(y.Email);
            }
        };

        /// <summary>
        /// Orders by Phone. Example: P1 is flagged null and P2 and P3 hold values, with P3's value
        /// comparing lower; an ascending sort yields P1, P3, P2, and a descending one P2, P3, P1.
        /// </summary>
        public class PhoneComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsPhoneNull && y.IsPhoneNull)
                    return 0;
                if (x.IsPhoneNull)
                    return -1;
                if (y.IsPhoneNull)
                    return 1;
                return x.Phone.CompareTo(y.Phone);
            }
        };

        /// <summary>
        /// Orders by Fax. Equal values make CompareTo return 0, just as two null flags do, so
        /// entries with equal faxes may swap places.
        /// </summary>
        public class FaxComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFaxNull && y.IsFaxNull)
                    return 0;
                if (x.IsFaxNull)
                    return -1;
                if (y.IsFaxNull)
                    return 1;
                return x.Fax.CompareTo(y.Fax);
            }
        };

        /// <summary>
        /// Orders by Priority, null-flagged entries first. A descending request reverses this,
        /// giving the greatest Priority by CompareTo first and null-flagged entries last.
        /// </summary>
        public class PriorityComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsPriorityNull && y.IsPriorityNull)
                    return 0;
                if (x.IsPriorityNull)
                    return -1;
                if (y.IsPriorityNull)
                    return 1;
                return x.Priority.CompareTo(y.Priority);
            }
        };

        /// <summary>
        /// Orders by Cover using the same null-first rule. Adding another sortable column means
        /// writing a comparer of this shape and wiring it into both Sort and SortableAttributes.
        /// </summary>
        public class CoverComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsCoverNull && y.IsCoverNull)
                    return 0;
                if (x.IsCoverNull)
                    return -1;
                if (y.IsCoverNull)
                    return 1;
                return x.Cover.CompareTo(y.Cover);
            }
        };

        /// <summary>
        /// Orders by LetterHeadFirst. A negative result places x before y, so returning -1 for a
        /// null-flagged x is what moves such entries to the front.
        /// </summary>
        public class LetterHeadFirstComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsLetterHeadFirstNull && y.IsLetterHeadFirstNull)
                    return 0;
                if (x.IsLetterHeadFirstNull)
                    return -1;
                if (y.IsLetterHeadFirstNull)
                    return 1;
                return x.LetterHeadFirst.CompareTo(y.LetterHeadFirst);
            }
        };

        /// <summary>
        /// Orders by LetterHeadFollowing, separately from LetterHeadFirstComparer, because each
        /// tests its own flag and reads its own property.
        /// </summary>
        public class LetterHeadFollowingComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsLetterHeadFollowingNull && y.IsLetterHeadFollowingNull)
                    return 0;
                if (x.IsLetterHeadFollowingNull)
                    return -1;
                if (y.IsLetterHeadFollowingNull)
                    return 1;
                return x.LetterHeadFollowing.CompareTo(y.LetterHeadFollowing);
            }
        };

        /// <summary>
        /// Orders by RedialMode through its CompareTo, with null-flagged entries first.
        /// </summary>
        public class RedialModeComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsRedialModeNull && y.IsRedialModeNull)
                    return 0;
                if (x.IsRedialModeNull)
                    return -1;
                if (y.IsRedialModeNull)
                    return 1;
                return x.RedialMode.CompareTo(y.RedialMode);
            }
        };

        /// <summary>
        /// Orders by RedialAttempts. If every entry is flagged null, each comparison returns 0 and
        /// the sort imposes no particular order.
        /// </summary>
        public class RedialAttemptsComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsRedialAttemptsNull && y.IsRedialAttemptsNull)
                    return 0;
                if (x.IsRedialAttemptsNull)
                    return -1;
                if (y.IsRedialAttemptsNull)
                    return 1;
                return x.RedialAttempts.CompareTo(y.RedialAttempts);
            }
        };

        /// <summary>
        /// Orders by RedialInterval. With x flagged null and y not it returns -1, and with the
        /// arguments swapped it returns 1.
        /// </summary>
        public class RedialIntervalComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsRedialIntervalNull && y.IsRedialIntervalNull)
                    return 0;
                if (x.IsRedialIntervalNull)
                    return -1;
                if (y.IsRedialIntervalNull)
                    return 1;
                return x.RedialInterval.CompareTo(y.RedialInterval);
            }
        };

        /// <summary>
        /// Orders by KeepSent, null-flagged entries first; entries with equal values tie.
        /// </summary>
        public class KeepSentComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsKeepSentNull && y.IsKeepSentNull)
                    return 0;
                if (x.IsKeepSentNull)
                    return -1;
                if (y.IsKeepSentNull)
                    return 1;
                return x.KeepSent.CompareTo(y.KeepSent);
            }
        };

        /// <summary>
        /// Orders by KeepFailed under the same three null-flag cases, with CompareTo deciding
        /// between two values.
        /// </summary>
        public class KeepFailedComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsKeepFailedNull && y.IsKeepFailedNull)
                    return 0;
                if (x.IsKeepFailedNull)
                    return -1;
                if (y.IsKeepFailedNull)
                    return 1;
                return x.KeepFailed.CompareTo(y.KeepFailed);
            }
        };

        /// <summary>
        /// Orders by SucceedConfirmationToEmailMode. Sort selects it only for the member of the
        /// same name, which is also the descriptor name ApplySort matches.
        /// </summary>
        public class SucceedConfirmationToEmailModeComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSucceedConfirmationToEmailModeNull && y.IsSucceedConfirmationToEmailModeNull)
                    return 0;
                if (x.IsSucceedConfirmationToEmailModeNull)
                    return -1;
                if (y.IsSucceedConfirmationToEmailModeNull)
                    return 1;
                return x.SucceedConfirmationToEmailMode.CompareTo(y.SucceedConfirmationToEmailMode);
            }
        };

        /// <summary>
        /// Orders by SucceedConfirmationToEmailAttachmentFormat, null-flagged entries first.
        /// </summary>
        public class SucceedConfirmationToEmailAttachmentFormatComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSucceedConfirmationToEmailAttachmentFormatNull && y.IsSucceedConfirmationToEmailAttachmentFormatNull)
                    return 0;
                if (x.IsSucceedConfirmationToEmailAttachmentFormatNull)
                    return -1;
                if (y.IsSucceedConfirmationToEmailAttachmentFormatNull)
                    return 1;
                return x.SucceedConfirmationToEmailAttachmentFormat.CompareTo(y.SucceedConfirmationToEmailAttachmentFormat);
            }
        };

        /// <summary>
        /// Orders by SucceedConfirmationToPrinterMode; after a descending reverse, null-flagged
        /// entries appear last.
        /// </summary>
        public class SucceedConfirmationToPrinterModeComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSucceedConfirmationToPrinterModeNull && y.IsSucceedConfirmationToPrinterModeNull)
                    return 0;
                if (x.IsSucceedConfirmationToPrinterModeNull)
                    return -1;
                if (y.IsSucceedConfirmationToPrinterModeNull)
                    return 1;
                return x.SucceedConfirmationToPrinterMode.CompareTo(y.SucceedConfirmationToPrinterMode);
            }
        };

        /// <summary>
        /// Orders by SucceedConfirmationPrinterName through its CompareTo, with null-flagged
        /// entries leading.
        /// </summary>
        public class SucceedConfirmationPrinterNameComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSucceedConfirmationPrinterNameNull && y.IsSucceedConfirmationPrinterNameNull)
                    return 0;
                if (x.IsSucceedConfirmationPrinterNameNull)
                    return -1;
                if (y.IsSucceedConfirmationPrinterNameNull)
                    return 1;
                return x.SucceedConfirmationPrinterName.CompareTo(y.SucceedConfirmationPrinterName);
            }
        };

        /// <summary>
        /// Orders by FailedNotificationToEmailMode, the failure-side counterpart of
        /// SucceedConfirmationToEmailModeComparer, with the same null handling.
        /// </summary>
        public class FailedNotificationToEmailModeComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFailedNotificationToEmailModeNull && y.IsFailedNotificationToEmailModeNull)
                    return 0;
                if (x.IsFailedNotificationToEmailModeNull)
                    return -1;
                if (y.IsFailedNotificationToEmailModeNull)
                    return 1;
                return x.FailedNotificationToEmailMode.CompareTo(y.FailedNotificationToEmailMode);
            }
        };

        /// <summary>
        /// Orders by FailedNotificationToEmailAttachmentFormat, null-flagged entries first.
        /// </summary>
        public class FailedNotificationToEmailAttachmentFormatComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFailedNotificationToEmailAttachmentFormatNull && y.IsFailedNotificationToEmailAttachmentFormatNull)
                    return 0;
                if (x.IsFailedNotificationToEmailAttachmentFormatNull)
                    return -1;
                if (y.IsFailedNotificationToEmailAttachmentFormatNull)
                    return 1;
                return x.FailedNotificationToEmailAttachmentFormat.CompareTo(y.FailedNotificationToEmailAttachmentFormat);
            }
        };

        /// <summary>
        /// Orders by FailedNotificationToPrinterMode; two entries both flagged null tie at 0.
        /// </summary>
        public class FailedNotificationToPrinterModeComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFailedNotificationToPrinterModeNull && y.IsFailedNotificationToPrinterModeNull)
                    return 0;
                if (x.IsFailedNotificationToPrinterModeNull)
                    return -1;
                if (y.IsFailedNotificationToPrinterModeNull)
                    return 1;
                return x.FailedNotificationToPrinterMode.CompareTo(y.FailedNotificationToPrinterMode);
            }
        };

        /// <summary>
        /// Orders by FailedNotificationPrinterName, with null-flagged entries ahead of named ones.
        /// </summary>
        public class FailedNotificationPrinterNameComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFailedNotificationPrinterNameNull && y.IsFailedNotificationPrinterNameNull)
                    return 0;
                if (x.IsFailedNotificationPrinterNameNull)
                    return -1;
                if (y.IsFailedNotificationPrinterNameNull)
                    return 1;
                return x.FailedNotificationPrinterName.CompareTo(y.FailedNotificationPrinterName);
            }
        };

        /// <summary>
        /// Orders by ConfirmationCancel, null-flagged entries first.
        /// </summary>
        public class ConfirmationCancelComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsConfirmationCancelNull && y.IsConfirmationCancelNull)
                    return 0;
                if (x.IsConfirmationCancelNull)
                    return -1;
                if (y.IsConfirmationCancelNull)
                    return 1;
                return x.ConfirmationCancel.CompareTo(y.ConfirmationCancel);
            }
        };

        /// <summary>
        /// Orders by ConfirmationDelete under the same rule; CompareTo decides only when both
        /// entries have a value.
        /// </summary>
        public class ConfirmationDeleteComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsConfirmationDeleteNull && y.IsConfirmationDeleteNull)
                    return 0;
                if (x.IsConfirmationDeleteNull)
                    return -1;
                if (y.IsConfirmationDeleteNull)
                    return 1;
                return x.ConfirmationDelete.CompareTo(y.ConfirmationDelete);
            }
        };

        /// <summary>
        /// Orders by ConfirmationReactivate, with null-flagged entries at the front in ascending
        /// order.
        /// </summary>
        public class ConfirmationReactivateComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsConfirmationReactivateNull && y.IsConfirmationReactivateNull)
                    return 0;
                if (x.IsConfirmationReactivateNull)
                    return -1;
                if (y.IsConfirmationReactivateNull)
                    return 1;
                return x.ConfirmationReactivate.CompareTo(y.ConfirmationReactivate);
            }
        };

        /// <summary>
        /// Orders by ActionFailedMsg, null-flagged entries first.
        /// </summary>
        public class ActionFailedMsgComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsActionFailedMsgNull && y.IsActionFailedMsgNull)
                    return 0;
                if (x.IsActionFailedMsgNull)
                    return -1;
                if (y.IsActionFailedMsgNull)
                    return 1;
                return x.ActionFailedMsg.CompareTo(y.ActionFailedMsg);
            }
        };

        /// <summary>
        /// Orders by ActionFailedSound; with only y flagged null it returns 1, so y moves ahead of
        /// x.
        /// </summary>
        public class ActionFailedSoundComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsActionFailedSoundNull && y.IsActionFailedSoundNull)
                    return 0;
                if (x.IsActionFailedSoundNull)
                    return -1;
                if (y.IsActionFailedSoundNull)
                    return 1;
                return x.ActionFailedSound.CompareTo(y.ActionFailedSound);
            }
        };

        /// <summary>
        /// Orders by ArchiveEnabled, null-flagged entries first, then by the value's CompareTo.
        /// </summary>
        public class ArchiveEnabledComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsArchiveEnabledNull && y.IsArchiveEnabledNull)
                    return 0;
                if (x.IsArchiveEnabledNull)
                    return -1;
                if (y.IsArchiveEnabledNull)
                    return 1;
                return x.ArchiveEnabled.CompareTo(y.ArchiveEnabled);
            }
        };

        /// <summary>
        /// Orders by ArchiveInterval; a descending request lists entries from the greatest interval
        /// by CompareTo down to the null-flagged ones.
        /// </summary>
        public class ArchiveIntervalComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsArchiveIntervalNull && y.IsArchiveIntervalNull)
                    return 0;
                if (x.IsArchiveIntervalNull)
                    return -1;
                if (y.IsArchiveIntervalNull)
                    return 1;
                return x.ArchiveInterval.CompareTo(y.ArchiveInterval);
            }
        };

        /// <summary>
        /// Orders by FailedNotificationToPrinterEnabled, null-flagged entries first.
        /// </summary>
        public class FailedNotificationToPrinterEnabledComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFailedNotificationToPrinterEnabledNull && y.IsFailedNotificationToPrinterEnabledNull)
                    return 0;
                if (x.IsFailedNotificationToPrinterEnabledNull)
                    return -1;
                if (y.IsFailedNotificationToPrinterEnabledNull)
                    return 1;
                return x.FailedNotificationToPrinterEnabled.CompareTo(y.FailedNotificationToPrinterEnabled);
            }
        };

        /// <summary>
        /// Orders by SucceedConfirmationToPrinterEnabled under the same three null-flag cases.
        /// </summary>
        public class SucceedConfirmationToPrinterEnabledComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSucceedConfirmationToPrinterEnabledNull && y.IsSucceedConfirmationToPrinterEnabledNull)
                    return 0;
                if (x.IsSucceedConfirmationToPrinterEnabledNull)
                    return -1;
                if (y.IsSucceedConfirmationToPrinterEnabledNull)
                    return 1;
                return x.SucceedConfirmationToPrinterEnabled.CompareTo(y.SucceedConfirmationToPrinterEnabled);
            }
        };

        /// <summary>
        /// Orders by FailedNotificationToEmailEnabled, with null-flagged entries leading.
        /// </summary>
        public class FailedNotificationToEmailEnabledComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFailedNotificationToEmailEnabledNull && y.IsFailedNotificationToEmailEnabledNull)
                    return 0;
                if (x.IsFailedNotificationToEmailEnabledNull)
                    return -1;
                if (y.IsFailedNotificationToEmailEnabledNull)
                    return 1;
                return x.FailedNotificationToEmailEnabled.CompareTo(y.FailedNotificationToEmailEnabled);
            }
        };

        /// <summary>
        /// Orders by SucceedConfirmationToEmailEnabled; two flagged-null entries tie.
        /// </summary>
        public class SucceedConfirmationToEmailEnabledComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSucceedConfirmationToEmailEnabledNull && y.IsSucceedConfirmationToEmailEnabledNull)
                    return 0;
                if (x.IsSucceedConfirmationToEmailEnabledNull)
                    return -1;
                if (y.IsSucceedConfirmationToEmailEnabledNull)
                    return 1;
                return x.SucceedConfirmationToEmailEnabled.CompareTo(y.SucceedConfirmationToEmailEnabled);
            }
        };

        /// <summary>
        /// Orders by SucceedConfirmationPrinterGateway, null-flagged entries first.
        /// </summary>
        public class SucceedConfirmationPrinterGatewayComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsSucceedConfirmationPrinterGatewayNull && y.IsSucceedConfirmationPrinterGatewayNull)
                    return 0;
                if (x.IsSucceedConfirmationPrinterGatewayNull)
                    return -1;
                if (y.IsSucceedConfirmationPrinterGatewayNull)
                    return 1;
                return x.SucceedConfirmationPrinterGateway.CompareTo(y.SucceedConfirmationPrinterGateway);
            }
        };

        /// <summary>
        /// Orders by FailedNotificationPrinterGateway through its CompareTo once both entries have
        /// a value.
        /// </summary>
        public class FailedNotificationPrinterGatewayComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsFailedNotificationPrinterGatewayNull && y.IsFailedNotificationPrinterGatewayNull)
                    return 0;
                if (x.IsFailedNotificationPrinterGatewayNull)
                    return -1;
                if (y.IsFailedNotificationPrinterGatewayNull)
                    return 1;
                return x.FailedNotificationPrinterGateway.CompareTo(y.FailedNotificationPrinterGateway);
            }
        };

        /// <summary>
        /// Orders by TextFontFace, null-flagged entries first.
        /// </summary>
        public class TextFontFaceComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextFontFaceNull && y.IsTextFontFaceNull)
                    return 0;
                if (x.IsTextFontFaceNull)
                    return -1;
                if (y.IsTextFontFaceNull)
                    return 1;
                return x.TextFontFace.CompareTo(y.TextFontFace);
            }
        };

        /// <summary>
        /// Orders by TextFontSize; with the sizes of two entries equal by CompareTo, the result is
        /// 0 and their order is not fixed.
        /// </summary>
        public class TextFontSizeComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextFontSizeNull && y.IsTextFontSizeNull)
                    return 0;
                if (x.IsTextFontSizeNull)
                    return -1;
                if (y.IsTextFontSizeNull)
                    return 1;
                return x.TextFontSize.CompareTo(y.TextFontSize);
            }
        };

        /// <summary>
        /// Orders by TextFontItalic, with null-flagged entries ahead of all others.
        /// </summary>
        public class TextFontItalicComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextFontItalicNull && y.IsTextFontItalicNull)
                    return 0;
                if (x.IsTextFontItalicNull)
                    return -1;
                if (y.IsTextFontItalicNull)
                    return 1;
                return x.TextFontItalic.CompareTo(y.TextFontItalic);
            }
        };

        /// <summary>
        /// Orders by TextFontUnderline under the same null-first rule.
        /// </summary>
        public class TextFontUnderlineComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextFontUnderlineNull && y.IsTextFontUnderlineNull)
                    return 0;
                if (x.IsTextFontUnderlineNull)
                    return -1;
                if (y.IsTextFontUnderlineNull)
                    return 1;
                return x.TextFontUnderline.CompareTo(y.TextFontUnderline);
            }
        };

        /// <summary>
        /// Orders by TextFontWeight; descending order puts null-flagged entries at the end.
        /// </summary>
        public class TextFontWeightComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextFontWeightNull && y.IsTextFontWeightNull)
                    return 0;
                if (x.IsTextFontWeightNull)
                    return -1;
                if (y.IsTextFontWeightNull)
                    return 1;
                return x.TextFontWeight.CompareTo(y.TextFontWeight);
            }
        };

        /// <summary>
        /// Orders by TextMarginTop, null-flagged entries first.
        /// </summary>
        public class TextMarginTopComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextMarginTopNull && y.IsTextMarginTopNull)
                    return 0;
                if (x.IsTextMarginTopNull)
                    return -1;
                if (y.IsTextMarginTopNull)
                    return 1;
                return x.TextMarginTop.CompareTo(y.TextMarginTop);
            }
        };

        /// <summary>
        /// Orders by TextMarginBottom, with CompareTo deciding between two values.
        /// </summary>
        public class TextMarginBottomComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextMarginBottomNull && y.IsTextMarginBottomNull)
                    return 0;
                if (x.IsTextMarginBottomNull)
                    return -1;
                if (y.IsTextMarginBottomNull)
                    return 1;
                return x.TextMarginBottom.CompareTo(y.TextMarginBottom);
            }
        };

        /// <summary>
        /// Orders by TextMarginLeft, null-flagged entries leading.
        /// </summary>
        public class TextMarginLeftComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextMarginLeftNull && y.IsTextMarginLeftNull)
                    return 0;
                if (x.IsTextMarginLeftNull)
                    return -1;
                if (y.IsTextMarginLeftNull)
                    return 1;
                return x.TextMarginLeft.CompareTo(y.TextMarginLeft);
            }
        };

        /// <summary>
        /// Orders by TextMarginRight, the column for the last enum member, which is also the upper
        /// bound of the loop in ApplySort.
        /// </summary>
        public class TextMarginRightComparer : System.Collections.Generic.Comparer<FaxClientLocalConfigEntry>
        {
            public override int Compare(FaxClientLocalConfigEntry x, FaxClientLocalConfigEntry y)
            {
                if (x.IsTextMarginRightNull && y.IsTextMarginRightNull)
                    return 0;
                if (x.IsTextMarginRightNull)
                    return -1;
                if (y.IsTextMarginRightNull)
                    return 1;
                return x.TextMarginRight.CompareTo(y.TextMarginRight);
            }
        };

        /// <summary>
        /// Sends the event to every attached handler, with this list as sender, and does nothing
        /// when none is attached. It is virtual, so a derived class can intercept or add to the
        /// notification.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev)
        {
            if (onListChanged != null)
                onListChanged(this, ev);
        }

        /// <summary>
        /// Puts the list into the order described by the stored descriptor and direction. With no
        /// descriptor it refills from the primary collection, discarding both any sorted order and
        /// any entries not in the primary collection. Otherwise it finds the enum member whose name
        /// equals the descriptor's Name, sorts ascending and reverses for descending. A name
        /// matching no member leaves the list unchanged.
        /// </summary>
        private void ApplySort()
        {
            if (m_SortPropertyDescriptor == null)
            {
                FillFromPrimaryCollection();
                return;
            }

            // Walks the enum by integer value, so each member from SettingID (0) through
            // TextMarginRight (50) is tried in declaration order. String.Equals here is ordinal,
            // so a descriptor named "name" would not match Name.
            for (int i = (int)SortableAttributes.SettingID; i <= (int)SortableAttributes.TextMarginRight; ++i)
                if (m_SortPropertyDescriptor.Name.Equals(((SortableAttributes)i).ToString()))
                {
                    // This produces ascending order only; the direction is applied afterwards.
                    Sort((SortableAttributes)i);
                    // Descending order is made by reversing the ascending result, so entries
                    // flagged null, which sort first ascending, end up last. Example: values B,
                    // null, A sort to null, A, B, then reverse to B, A, null. Ties also come out
                    // reversed.
                    if (m_SortDirection == ListSortDirection.Descending)
                        Reverse();
                    // Stops after the first match; enum member names are distinct, so no later
                    // member could match the same descriptor.
                    break;
                }
        }

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Creates an entry with its parameterless constructor, appends it to the end of this list
        /// and returns it, so a bound view can edit it as the new row. The entry is not added to
        /// the primary collection, so the next refill drops it, including one triggered by
        /// RemoveSort. No event is raised and the list is not re-sorted, so the new row stays last.
        /// </summary>
        public object AddNew()
        {
            FaxClientLocalConfigEntry pEntry = new FaxClientLocalConfigEntry();
            this.Add(pEntry);
            return pEntry;
        }

        /// <summary>
        /// Entry point for bound views: stores the column and direction, reorders the list, then
        /// raises one Reset event so the view reloads every row. The fields are set first because
        /// the private ApplySort reads them. A null property makes this act like RemoveSort, except
        /// that the direction is still stored.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;

            ApplySort();

            // The Reset is raised even when the descriptor name matched no member and nothing
            // moved.
            OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clears the sort column, refills the list from the primary collection in its own order,
        /// then raises a Reset event; SortDirection keeps its last value. With no primary
        /// collection, as after the public constructor, the list ends up empty.
        /// </summary>
        public void RemoveSort()
        {
            m_SortPropertyDescriptor = null;

            // With the descriptor now null, this call takes the refill path rather than sorting.
            ApplySort();

            OnListChanged(m_ResetEvent);
        }
    }
    #endregion
}
