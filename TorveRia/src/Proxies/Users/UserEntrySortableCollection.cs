/*
 * Keeps a sortable, filterable working list of UserEntry objects drawn from a
 * UserPrimaryCollection and exposes it to data-binding controls through IBindingList. The list is
 * filled by adding the primary collection's entries in index order. Sort picks one nested comparer
 * per SortableAttributes value, and each comparer puts entries whose field is unset before entries
 * where it is set. Binding-driven sorting goes through ApplySort, which maps a PropertyDescriptor
 * name onto an enum member, sorts ascending, reverses for descending and then raises a Reset
 * ListChanged event. The two Filter methods remove non-matching entries from this list only, and
 * any refill from the primary collection undoes them.
 */
namespace TorveRia.Proxies.Users {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;

    /// <summary>
    /// Derives from List&lt;UserEntry&gt;, so storage, Add, Clear, RemoveAll, Reverse and the base
    /// Sort are all inherited. IBindingList is layered on top, with ListChanged implemented
    /// explicitly and the binding sort state held in m_SortPropertyDescriptor and m_SortDirection.
    /// </summary>
    public class UserEntrySortableCollection : List<UserEntry>, IBindingList {
        
        /// <summary>
        /// Implemented explicitly, so the event is only reachable through an IBindingList
        /// reference; handlers are stored in the private onListChanged delegate, which
        /// OnListChanged invokes.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged {
            add {
                // Combining with += keeps earlier handlers, so several bound controls can listen
                // at the same time.
                onListChanged += value;
            }

            remove {
                // Removing a handler that was never added leaves the delegate unchanged. Removing
                // the last one sets it to null, which is the case OnListChanged checks for.
                onListChanged -= value;
            }
        }

        #region Sorting Comparer
        /// <summary>
        /// Orders entries by UserID; Sort uses it for SortableAttributes.UserID (0). Every comparer
        /// in this region follows the same three-step null test, so null placement can only be
        /// changed consistently by editing each of them.
        /// </summary>
        public class UserIDComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                // Two entries with no UserID compare equal. Because List.Sort is not stable, their
                // relative order after sorting is not guaranteed.
                if (x.IsUserIDNull && y.IsUserIDNull) {
                    return 0;
                }
                // An unset value on the left sorts before any set value. For entry A with no
                // UserID and entry B with one, Compare(A, B) returns -1, so A comes first in
                // ascending order.
                if (x.IsUserIDNull) {
                    return -1;
                }
                // This is the mirror of the previous check and keeps the result antisymmetric: for
                // the same pair, Compare(B, A) returns 1.
                if (y.IsUserIDNull) {
                    return 1;
                }
                // Both values are set here, so the property's own CompareTo decides, and a
                // negative result places x first. The entries are dereferenced without a check, so
                // the list must not contain null entries.
                return x.UserID.CompareTo(y.UserID);
            }
        }

        /// <summary>
        /// Orders by Name for SortableAttributes.Name (1). Entries with an unset Name come first in
        /// ascending order, and last once ApplySort reverses the list for descending.
        /// </summary>
        public class NameComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsNameNull && y.IsNameNull) {
                    return 0;
                }
                if (x.IsNameNull) {
                    return -1;
                }
                if (y.IsNameNull) {
                    return 1;
                }
                // No culture or case options are passed, so the order is whatever the Name value's
                // default CompareTo produces.
                return x.Name.CompareTo(y.Name);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.ACDEnabled (2), and also when a bound column named
        /// "ACDEnabled" is sorted. Unset values come first; set values are ordered by
        /// ACDEnabled.CompareTo.
        /// </summary>
        public class ACDEnabledComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsACDEnabledNull && y.IsACDEnabledNull) {
                    return 0;
                }
                if (x.IsACDEnabledNull) {
                    return -1;
                }
                if (y.IsACDEnabledNull) {
                    return 1;
                }
                return x.ACDEnabled.CompareTo(y.ACDEnabled);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.DefaultFwd (3). It orders by the DefaultFwd value
        /// itself, which is separate from DefaultFwdNum and its own comparer.
        /// </summary>
        public class DefaultFwdComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsDefaultFwdNull && y.IsDefaultFwdNull) {
                    return 0;
                }
                if (x.IsDefaultFwdNull) {
                    return -1;
                }
                if (y.IsDefaultFwdNull) {
                    return 1;
                }
                return x.DefaultFwd.CompareTo(y.DefaultFwd);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.SuppressOwnNumber (4). An entry whose SuppressOwnNumber
        /// is unset precedes every entry where it is set, and two unset entries tie.
        /// </summary>
        public class SuppressOwnNumberComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsSuppressOwnNumberNull && y.IsSuppressOwnNumberNull) {
                    return 0;
                }
                if (x.IsSuppressOwnNumberNull) {
                    return -1;
                }
                if (y.IsSuppressOwnNumberNull) {
                    return 1;
                }
                return x.SuppressOwnNumber.CompareTo(y.SuppressOwnNumber);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.DelRedialListOnExit (5). It applies the same unset-first
        /// rule, then DelRedialListOnExit.CompareTo.
        /// </summary>
        public class DelRedialListOnExitComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsDelRedialListOnExitNull && y.IsDelRedialListOnExitNull) {
                    return 0;
                }
                if (x.IsDelRedialListOnExitNull) {
                    return -1;
                }
                if (y.IsDelRedialListOnExitNull) {
                    return 1;
                }
                return x.DelRedialListOnExit.CompareTo(y.DelRedialListOnExit);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.DelPhoneCallListOnExit (6). Unset values go first, and
        /// set values follow their own CompareTo order.
        /// </summary>
        public class DelPhoneCallListOnExitComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsDelPhoneCallListOnExitNull && y.IsDelPhoneCallListOnExitNull) {
                    return 0;
                }
                if (x.IsDelPhoneCallListOnExitNull) {
                    return -1;
                }
                if (y.IsDelPhoneCallListOnExitNull) {
                    return 1;
                }
                return x.DelPhoneCallListOnExit.CompareTo(y.DelPhoneCallListOnExit);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.DelPhoneCBListOnExit (7). The null test uses
        /// IsDelPhoneCBListOnExitNull on both sides before any value is read.
        /// </summary>
        public class DelPhoneCBListOnExitComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsDelPhoneCBListOnExitNull && y.IsDelPhoneCBListOnExitNull) {
                    return 0;
                }
                if (x.IsDelPhoneCBListOnExitNull) {
                    return -1;
                }
                if (y.IsDelPhoneCBListOnExitNull) {
                    return 1;
                }
                return x.DelPhoneCBListOnExit.CompareTo(y.DelPhoneCBListOnExit);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.SecondCallEnabled (8). Two unset entries compare as 0,
        /// and an unset entry sorts before a set one.
        /// </summary>
        public class SecondCallEnabledComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsSecondCallEnabledNull && y.IsSecondCallEnabledNull) {
                    return 0;
                }
                if (x.IsSecondCallEnabledNull) {
                    return -1;
                }
                if (y.IsSecondCallEnabledNull) {
                    return 1;
                }
                return x.SecondCallEnabled.CompareTo(y.SecondCallEnabled);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FwdSecCall (9). The FwdSecCall value is only read once
        /// both IsFwdSecCallNull checks are false.
        /// </summary>
        public class FwdSecCallComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFwdSecCallNull && y.IsFwdSecCallNull) {
                    return 0;
                }
                if (x.IsFwdSecCallNull) {
                    return -1;
                }
                if (y.IsFwdSecCallNull) {
                    return 1;
                }
                return x.FwdSecCall.CompareTo(y.FwdSecCall);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.EnablePhoneCallList (10). An unset value ranks lowest,
        /// so in descending order it lands at the end.
        /// </summary>
        public class EnablePhoneCallListComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsEnablePhoneCallListNull && y.IsEnablePhoneCallListNull) {
                    return 0;
                }
                if (x.IsEnablePhoneCallListNull) {
                    return -1;
                }
                if (y.IsEnablePhoneCallListNull) {
                    return 1;
                }
                return x.EnablePhoneCallList.CompareTo(y.EnablePhoneCallList);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.RedialImmediately (11). It uses the same three-step
        /// pattern: both unset gives 0, left unset gives -1, right unset gives 1.
        /// </summary>
        public class RedialImmediatelyComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsRedialImmediatelyNull && y.IsRedialImmediatelyNull) {
                    return 0;
                }
                if (x.IsRedialImmediatelyNull) {
                    return -1;
                }
                if (y.IsRedialImmediatelyNull) {
                    return 1;
                }
                return x.RedialImmediately.CompareTo(y.RedialImmediately);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.DisableLCRForNextCall (12). Unset entries lead the
        /// ascending order.
        /// </summary>
        public class DisableLCRForNextCallComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsDisableLCRForNextCallNull && y.IsDisableLCRForNextCallNull) {
                    return 0;
                }
                if (x.IsDisableLCRForNextCallNull) {
                    return -1;
                }
                if (y.IsDisableLCRForNextCallNull) {
                    return 1;
                }
                return x.DisableLCRForNextCall.CompareTo(y.DisableLCRForNextCall);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.DefaultFwdNum (13). It compares the DefaultFwdNum values
        /// with their own CompareTo after the unset-first checks.
        /// </summary>
        public class DefaultFwdNumComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsDefaultFwdNumNull && y.IsDefaultFwdNumNull) {
                    return 0;
                }
                if (x.IsDefaultFwdNumNull) {
                    return -1;
                }
                if (y.IsDefaultFwdNumNull) {
                    return 1;
                }
                return x.DefaultFwdNum.CompareTo(y.DefaultFwdNum);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.MaxRedialListLen (14). With entries P (unset), Q (set)
        /// and R (unset), ascending order puts P and R first in either order, then Q.
        /// </summary>
        public class MaxRedialListLenComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsMaxRedialListLenNull && y.IsMaxRedialListLenNull) {
                    return 0;
                }
                if (x.IsMaxRedialListLenNull) {
                    return -1;
                }
                if (y.IsMaxRedialListLenNull) {
                    return 1;
                }
                return x.MaxRedialListLen.CompareTo(y.MaxRedialListLen);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.MaxPhoneCallListLen (15). It follows the same ordering
        /// rule as MaxRedialListLenComparer, but reads the phone call list length.
        /// </summary>
        public class MaxPhoneCallListLenComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsMaxPhoneCallListLenNull && y.IsMaxPhoneCallListLenNull) {
                    return 0;
                }
                if (x.IsMaxPhoneCallListLenNull) {
                    return -1;
                }
                if (y.IsMaxPhoneCallListLenNull) {
                    return 1;
                }
                return x.MaxPhoneCallListLen.CompareTo(y.MaxPhoneCallListLen);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.ScriptPath (16). An unset ScriptPath sorts before any
        /// set path, and set paths use ScriptPath.CompareTo.
        /// </summary>
        public class ScriptPathComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsScriptPathNull && y.IsScriptPathNull) {
                    return 0;
                }
                if (x.IsScriptPathNull) {
                    return -1;
                }
                if (y.IsScriptPathNull) {
                    return 1;
                }
                return x.ScriptPath.CompareTo(y.ScriptPath);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.Comment (17). Entries with no Comment are grouped at the
        /// start of an ascending sort.
        /// </summary>
        public class CommentComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCommentNull && y.IsCommentNull) {
                    return 0;
                }
                if (x.IsCommentNull) {
                    return -1;
                }
                if (y.IsCommentNull) {
                    return 1;
                }
                return x.Comment.CompareTo(y.Comment);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.EMailAddr (18). Entries with no address come first, then
        /// addresses in their default CompareTo order.
        /// </summary>
        public class EMailAddrComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsEMailAddrNull && y.IsEMailAddrNull) {
                    return 0;
                }
                if (x.IsEMailAddrNull) {
                    return -1;
                }
                if (y.IsEMailAddrNull) {
                    return 1;
                }
                return x.EMailAddr.CompareTo(y.EMailAddr);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.ShortName (19). It is independent of NameComparer: the
        /// two fields are tested and compared separately.
        /// </summary>
        public class ShortNameComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsShortNameNull && y.IsShortNameNull) {
                    return 0;
                }
                if (x.IsShortNameNull) {
                    return -1;
                }
                if (y.IsShortNameNull) {
                    return 1;
                }
                return x.ShortName.CompareTo(y.ShortName);
            }
        }

        /// <summary>
        /// Chosen for SortableAttributes.ObleRoPin. Null values come first.
        /// </summary>
        public class ObleRoPinComparer : Comparer<UserEntry> {
            /// <summary>
            /// The ObleRoPin values are compared directly only after both IsObleRoPinNull checks
            /// pass, so only set values ever reach CompareTo.
            /// </summary>
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsObleRoPinNull && y.IsObleRoPinNull) {
                    return 0;
                }
                if (x.IsObleRoPinNull) {
                    return -1;
                }
                if (y.IsObleRoPinNull) {
                    return 1;
                }
                return x.ObleRoPin.CompareTo(y.ObleRoPin);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.Locked (21), which is also the match for a bound
        /// property named "Locked" in ApplySort.
        /// </summary>
        public class LockedComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsLockedNull && y.IsLockedNull) {
                    return 0;
                }
                if (x.IsLockedNull) {
                    return -1;
                }
                if (y.IsLockedNull) {
                    return 1;
                }
                return x.Locked.CompareTo(y.Locked);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.AutoLogin (22). An unset AutoLogin sorts before a set
        /// one.
        /// </summary>
        public class AutoLoginComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsAutoLoginNull && y.IsAutoLoginNull) {
                    return 0;
                }
                if (x.IsAutoLoginNull) {
                    return -1;
                }
                if (y.IsAutoLoginNull) {
                    return 1;
                }
                return x.AutoLogin.CompareTo(y.AutoLogin);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.AutoLoginPhone (23). It applies the unset-first rule,
        /// then AutoLoginPhone.CompareTo.
        /// </summary>
        public class AutoLoginPhoneComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsAutoLoginPhoneNull && y.IsAutoLoginPhoneNull) {
                    return 0;
                }
                if (x.IsAutoLoginPhoneNull) {
                    return -1;
                }
                if (y.IsAutoLoginPhoneNull) {
                    return 1;
                }
                return x.AutoLoginPhone.CompareTo(y.AutoLoginPhone);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.AutoLoginEndpoint (24). It compares set endpoint values
        /// with their own CompareTo.
        /// </summary>
        public class AutoLoginEndpointComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsAutoLoginEndpointNull && y.IsAutoLoginEndpointNull) {
                    return 0;
                }
                if (x.IsAutoLoginEndpointNull) {
                    return -1;
                }
                if (y.IsAutoLoginEndpointNull) {
                    return 1;
                }
                return x.AutoLoginEndpoint.CompareTo(y.AutoLoginEndpoint);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FwdOnBusy (25). It orders by the FwdOnBusy value itself,
        /// not by the busy forwarding number.
        /// </summary>
        public class FwdOnBusyComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFwdOnBusyNull && y.IsFwdOnBusyNull) {
                    return 0;
                }
                if (x.IsFwdOnBusyNull) {
                    return -1;
                }
                if (y.IsFwdOnBusyNull) {
                    return 1;
                }
                return x.FwdOnBusy.CompareTo(y.FwdOnBusy);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FwdOnNoAnswer (26). An unset value precedes any set one,
        /// and two unset values tie.
        /// </summary>
        public class FwdOnNoAnswerComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFwdOnNoAnswerNull && y.IsFwdOnNoAnswerNull) {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerNull) {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerNull) {
                    return 1;
                }
                return x.FwdOnNoAnswer.CompareTo(y.FwdOnNoAnswer);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FwdOnBusyNumber (27). Entries with no busy number come
        /// first.
        /// </summary>
        public class FwdOnBusyNumberComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFwdOnBusyNumberNull && y.IsFwdOnBusyNumberNull) {
                    return 0;
                }
                if (x.IsFwdOnBusyNumberNull) {
                    return -1;
                }
                if (y.IsFwdOnBusyNumberNull) {
                    return 1;
                }
                return x.FwdOnBusyNumber.CompareTo(y.FwdOnBusyNumber);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FwdOnNoAnswerNumber (28). It follows the same pattern,
        /// keyed on the no-answer number.
        /// </summary>
        public class FwdOnNoAnswerNumberComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFwdOnNoAnswerNumberNull && y.IsFwdOnNoAnswerNumberNull) {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerNumberNull) {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerNumberNull) {
                    return 1;
                }
                return x.FwdOnNoAnswerNumber.CompareTo(y.FwdOnNoAnswerNumber);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FwdOnNoAnswerTimeout (29). Entries with an unset timeout
        /// come first, then timeouts in their CompareTo order.
        /// </summary>
        public class FwdOnNoAnswerTimeoutComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFwdOnNoAnswerTimeoutNull && y.IsFwdOnNoAnswerTimeoutNull) {
                    return 0;
                }
                if (x.IsFwdOnNoAnswerTimeoutNull) {
                    return -1;
                }
                if (y.IsFwdOnNoAnswerTimeoutNull) {
                    return 1;
                }
                return x.FwdOnNoAnswerTimeout.CompareTo(y.FwdOnNoAnswerTimeout);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.VoiceMailFile (30). An unset file sorts first.
        /// </summary>
        public class VoiceMailFileComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsVoiceMailFileNull && y.IsVoiceMailFileNull) {
                    return 0;
                }
                if (x.IsVoiceMailFileNull) {
                    return -1;
                }
                if (y.IsVoiceMailFileNull) {
                    return 1;
                }
                return x.VoiceMailFile.CompareTo(y.VoiceMailFile);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.MaxVoiceMailRecLen (31). It compares set lengths with
        /// MaxVoiceMailRecLen.CompareTo.
        /// </summary>
        public class MaxVoiceMailRecLenComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsMaxVoiceMailRecLenNull && y.IsMaxVoiceMailRecLenNull) {
                    return 0;
                }
                if (x.IsMaxVoiceMailRecLenNull) {
                    return -1;
                }
                if (y.IsMaxVoiceMailRecLenNull) {
                    return 1;
                }
                return x.MaxVoiceMailRecLen.CompareTo(y.MaxVoiceMailRecLen);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.H323Alias (32). Entries without an alias lead the
        /// ascending order.
        /// </summary>
        public class H323AliasComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsH323AliasNull && y.IsH323AliasNull) {
                    return 0;
                }
                if (x.IsH323AliasNull) {
                    return -1;
                }
                if (y.IsH323AliasNull) {
                    return 1;
                }
                return x.H323Alias.CompareTo(y.H323Alias);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.H323LoginAllowed (33). An unset value sorts before a set
        /// one.
        /// </summary>
        public class H323LoginAllowedComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsH323LoginAllowedNull && y.IsH323LoginAllowedNull) {
                    return 0;
                }
                if (x.IsH323LoginAllowedNull) {
                    return -1;
                }
                if (y.IsH323LoginAllowedNull) {
                    return 1;
                }
                return x.H323LoginAllowed.CompareTo(y.H323LoginAllowed);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CurrentUserSituation (34). It applies the unset-first
        /// rule, then the value's CompareTo.
        /// </summary>
        public class CurrentUserSituationComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCurrentUserSituationNull && y.IsCurrentUserSituationNull) {
                    return 0;
                }
                if (x.IsCurrentUserSituationNull) {
                    return -1;
                }
                if (y.IsCurrentUserSituationNull) {
                    return 1;
                }
                return x.CurrentUserSituation.CompareTo(y.CurrentUserSituation);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FaxType (35). Entries with no FaxType are grouped first.
        /// </summary>
        public class FaxTypeComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFaxTypeNull && y.IsFaxTypeNull) {
                    return 0;
                }
                if (x.IsFaxTypeNull) {
                    return -1;
                }
                if (y.IsFaxTypeNull) {
                    return 1;
                }
                return x.FaxType.CompareTo(y.FaxType);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.ExchangeMailbox (36). It is tested and compared
        /// independently of ExchangeMailboxID.
        /// </summary>
        public class ExchangeMailboxComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsExchangeMailboxNull && y.IsExchangeMailboxNull) {
                    return 0;
                }
                if (x.IsExchangeMailboxNull) {
                    return -1;
                }
                if (y.IsExchangeMailboxNull) {
                    return 1;
                }
                return x.ExchangeMailbox.CompareTo(y.ExchangeMailbox);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.ExchangeMailboxID (37). An unset ID sorts before any set
        /// ID.
        /// </summary>
        public class ExchangeMailboxIDComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsExchangeMailboxIDNull && y.IsExchangeMailboxIDNull) {
                    return 0;
                }
                if (x.IsExchangeMailboxIDNull) {
                    return -1;
                }
                if (y.IsExchangeMailboxIDNull) {
                    return 1;
                }
                return x.ExchangeMailboxID.CompareTo(y.ExchangeMailboxID);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.LastFailedPINAuth (38). Whether a value is unset is
        /// decided by IsLastFailedPINAuthNull, but the value compared is LastFailedPINAuthUTC, so
        /// the enum name maps onto the UTC property.
        /// </summary>
        public class LastFailedPINAuthComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsLastFailedPINAuthNull && y.IsLastFailedPINAuthNull) {
                    return 0;
                }
                if (x.IsLastFailedPINAuthNull) {
                    return -1;
                }
                if (y.IsLastFailedPINAuthNull) {
                    return 1;
                }
                // This reads the UTC-suffixed property rather than one named LastFailedPINAuth, so
                // both sides are compared in the same time base.
                return x.LastFailedPINAuthUTC.CompareTo(y.LastFailedPINAuthUTC);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.NumFailedPINAuth (39). Entries with an unset count sort
        /// first.
        /// </summary>
        public class NumFailedPINAuthComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsNumFailedPINAuthNull && y.IsNumFailedPINAuthNull) {
                    return 0;
                }
                if (x.IsNumFailedPINAuthNull) {
                    return -1;
                }
                if (y.IsNumFailedPINAuthNull) {
                    return 1;
                }
                return x.NumFailedPINAuth.CompareTo(y.NumFailedPINAuth);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CodecG711 (40). It is separate from
        /// CodecG711_A_lawComparer, which reads a different field.
        /// </summary>
        public class CodecG711Comparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCodecG711Null && y.IsCodecG711Null) {
                    return 0;
                }
                if (x.IsCodecG711Null) {
                    return -1;
                }
                if (y.IsCodecG711Null) {
                    return 1;
                }
                return x.CodecG711.CompareTo(y.CodecG711);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CodecG729 (41). An unset value precedes a set one.
        /// </summary>
        public class CodecG729Comparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCodecG729Null && y.IsCodecG729Null) {
                    return 0;
                }
                if (x.IsCodecG729Null) {
                    return -1;
                }
                if (y.IsCodecG729Null) {
                    return 1;
                }
                return x.CodecG729.CompareTo(y.CodecG729);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CodecT38 (42). It uses the same three-step unset-first
        /// comparison.
        /// </summary>
        public class CodecT38Comparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCodecT38Null && y.IsCodecT38Null) {
                    return 0;
                }
                if (x.IsCodecT38Null) {
                    return -1;
                }
                if (y.IsCodecT38Null) {
                    return 1;
                }
                return x.CodecT38.CompareTo(y.CodecT38);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.LoginTime (43). As with LastFailedPINAuthComparer, unset
        /// is tested with IsLoginTimeNull while the comparison reads LoginTimeUTC.
        /// </summary>
        public class LoginTimeComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsLoginTimeNull && y.IsLoginTimeNull) {
                    return 0;
                }
                if (x.IsLoginTimeNull) {
                    return -1;
                }
                if (y.IsLoginTimeNull) {
                    return 1;
                }
                return x.LoginTimeUTC.CompareTo(y.LoginTimeUTC);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.ConferenceUser (44). Unset entries come first.
        /// </summary>
        public class ConferenceUserComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsConferenceUserNull && y.IsConferenceUserNull) {
                    return 0;
                }
                if (x.IsConferenceUserNull) {
                    return -1;
                }
                if (y.IsConferenceUserNull) {
                    return 1;
                }
                return x.ConferenceUser.CompareTo(y.ConferenceUser);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.RecordingCodec (45). It compares set values with
        /// RecordingCodec.CompareTo.
        /// </summary>
        public class RecordingCodecComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsRecordingCodecNull && y.IsRecordingCodecNull) {
                    return 0;
                }
                if (x.IsRecordingCodecNull) {
                    return -1;
                }
                if (y.IsRecordingCodecNull) {
                    return 1;
                }
                return x.RecordingCodec.CompareTo(y.RecordingCodec);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.SIPLoginAllowed (46). An unset value sorts before a set
        /// one.
        /// </summary>
        public class SIPLoginAllowedComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsSIPLoginAllowedNull && y.IsSIPLoginAllowedNull) {
                    return 0;
                }
                if (x.IsSIPLoginAllowedNull) {
                    return -1;
                }
                if (y.IsSIPLoginAllowedNull) {
                    return 1;
                }
                return x.SIPLoginAllowed.CompareTo(y.SIPLoginAllowed);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.SIPAuthMode (47). Entries with no auth mode are grouped
        /// at the start.
        /// </summary>
        public class SIPAuthModeComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsSIPAuthModeNull && y.IsSIPAuthModeNull) {
                    return 0;
                }
                if (x.IsSIPAuthModeNull) {
                    return -1;
                }
                if (y.IsSIPAuthModeNull) {
                    return 1;
                }
                return x.SIPAuthMode.CompareTo(y.SIPAuthMode);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.LoginDeviceType (48). It applies the unset-first rule,
        /// then the value's CompareTo.
        /// </summary>
        public class LoginDeviceTypeComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsLoginDeviceTypeNull && y.IsLoginDeviceTypeNull) {
                    return 0;
                }
                if (x.IsLoginDeviceTypeNull) {
                    return -1;
                }
                if (y.IsLoginDeviceTypeNull) {
                    return 1;
                }
                return x.LoginDeviceType.CompareTo(y.LoginDeviceType);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.ProfileID (49), the same field that FilterProfileID
        /// matches on.
        /// </summary>
        public class ProfileIDComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsProfileIDNull && y.IsProfileIDNull) {
                    return 0;
                }
                if (x.IsProfileIDNull) {
                    return -1;
                }
                if (y.IsProfileIDNull) {
                    return 1;
                }
                return x.ProfileID.CompareTo(y.ProfileID);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.LocationID (50), the same field that FilterLocationID
        /// matches on.
        /// </summary>
        public class LocationIDComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsLocationIDNull && y.IsLocationIDNull) {
                    return 0;
                }
                if (x.IsLocationIDNull) {
                    return -1;
                }
                if (y.IsLocationIDNull) {
                    return 1;
                }
                return x.LocationID.CompareTo(y.LocationID);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.NewVoicemail (51). An unset value precedes a set one.
        /// </summary>
        public class NewVoicemailComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsNewVoicemailNull && y.IsNewVoicemailNull) {
                    return 0;
                }
                if (x.IsNewVoicemailNull) {
                    return -1;
                }
                if (y.IsNewVoicemailNull) {
                    return 1;
                }
                return x.NewVoicemail.CompareTo(y.NewVoicemail);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FeatureProfileID (52). It is independent of ProfileID
        /// and AdminProfileID.
        /// </summary>
        public class FeatureProfileIDComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFeatureProfileIDNull && y.IsFeatureProfileIDNull) {
                    return 0;
                }
                if (x.IsFeatureProfileIDNull) {
                    return -1;
                }
                if (y.IsFeatureProfileIDNull) {
                    return 1;
                }
                return x.FeatureProfileID.CompareTo(y.FeatureProfileID);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.WindowsLoginAllowed (53). Unset entries come first.
        /// </summary>
        public class WindowsLoginAllowedComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsWindowsLoginAllowedNull && y.IsWindowsLoginAllowedNull) {
                    return 0;
                }
                if (x.IsWindowsLoginAllowedNull) {
                    return -1;
                }
                if (y.IsWindowsLoginAllowedNull) {
                    return 1;
                }
                return x.WindowsLoginAllowed.CompareTo(y.WindowsLoginAllowed);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.AdminProfileID (54). An unset ID sorts before any set
        /// ID.
        /// </summary>
        public class AdminProfileIDComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsAdminProfileIDNull && y.IsAdminProfileIDNull) {
                    return 0;
                }
                if (x.IsAdminProfileIDNull) {
                    return -1;
                }
                if (y.IsAdminProfileIDNull) {
                    return 1;
                }
                return x.AdminProfileID.CompareTo(y.AdminProfileID);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.RIEnabled (55). It applies the unset-first rule, then
        /// RIEnabled.CompareTo.
        /// </summary>
        public class RIEnabledComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsRIEnabledNull && y.IsRIEnabledNull) {
                    return 0;
                }
                if (x.IsRIEnabledNull) {
                    return -1;
                }
                if (y.IsRIEnabledNull) {
                    return 1;
                }
                return x.RIEnabled.CompareTo(y.RIEnabled);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.RIUsePIN (56). Entries with an unset value are grouped
        /// first.
        /// </summary>
        public class RIUsePINComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsRIUsePINNull && y.IsRIUsePINNull) {
                    return 0;
                }
                if (x.IsRIUsePINNull) {
                    return -1;
                }
                if (y.IsRIUsePINNull) {
                    return 1;
                }
                return x.RIUsePIN.CompareTo(y.RIUsePIN);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.EnableParallelCalls (57). An unset value precedes a set
        /// one.
        /// </summary>
        public class EnableParallelCallsComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsEnableParallelCallsNull && y.IsEnableParallelCallsNull) {
                    return 0;
                }
                if (x.IsEnableParallelCallsNull) {
                    return -1;
                }
                if (y.IsEnableParallelCallsNull) {
                    return 1;
                }
                return x.EnableParallelCalls.CompareTo(y.EnableParallelCalls);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.MobileExtensionEnabled (58). It uses the same three-step
        /// comparison.
        /// </summary>
        public class MobileExtensionEnabledComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsMobileExtensionEnabledNull && y.IsMobileExtensionEnabledNull) {
                    return 0;
                }
                if (x.IsMobileExtensionEnabledNull) {
                    return -1;
                }
                if (y.IsMobileExtensionEnabledNull) {
                    return 1;
                }
                return x.MobileExtensionEnabled.CompareTo(y.MobileExtensionEnabled);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.NumberMobilePhone (59). Entries without a number come
        /// first.
        /// </summary>
        public class NumberMobilePhoneComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsNumberMobilePhoneNull && y.IsNumberMobilePhoneNull) {
                    return 0;
                }
                if (x.IsNumberMobilePhoneNull) {
                    return -1;
                }
                if (y.IsNumberMobilePhoneNull) {
                    return 1;
                }
                return x.NumberMobilePhone.CompareTo(y.NumberMobilePhone);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.IpPbxLoginAllowed (60). An unset value sorts before a
        /// set one.
        /// </summary>
        public class IpPbxLoginAllowedComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsIpPbxLoginAllowedNull && y.IsIpPbxLoginAllowedNull) {
                    return 0;
                }
                if (x.IsIpPbxLoginAllowedNull) {
                    return -1;
                }
                if (y.IsIpPbxLoginAllowedNull) {
                    return 1;
                }
                return x.IpPbxLoginAllowed.CompareTo(y.IpPbxLoginAllowed);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CodecG722 (61). Unset entries lead the ascending order.
        /// </summary>
        public class CodecG722Comparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCodecG722Null && y.IsCodecG722Null) {
                    return 0;
                }
                if (x.IsCodecG722Null) {
                    return -1;
                }
                if (y.IsCodecG722Null) {
                    return 1;
                }
                return x.CodecG722.CompareTo(y.CodecG722);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.MediaEncryptionType (62). It compares set values with
        /// their own CompareTo.
        /// </summary>
        public class MediaEncryptionTypeComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsMediaEncryptionTypeNull && y.IsMediaEncryptionTypeNull) {
                    return 0;
                }
                if (x.IsMediaEncryptionTypeNull) {
                    return -1;
                }
                if (y.IsMediaEncryptionTypeNull) {
                    return 1;
                }
                return x.MediaEncryptionType.CompareTo(y.MediaEncryptionType);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CodecTransparent (63). An unset value precedes a set
        /// one.
        /// </summary>
        public class CodecTransparentComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCodecTransparentNull && y.IsCodecTransparentNull) {
                    return 0;
                }
                if (x.IsCodecTransparentNull) {
                    return -1;
                }
                if (y.IsCodecTransparentNull) {
                    return 1;
                }
                return x.CodecTransparent.CompareTo(y.CodecTransparent);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.NoSupportOfInitialInvitesWithG711AndT38 (64). The enum
        /// member, the IsNull check and the property share this long name, which ApplySort must
        /// match exactly.
        /// </summary>
        public class NoSupportOfInitialInvitesWithG711AndT38Comparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null && y.IsNoSupportOfInitialInvitesWithG711AndT38Null) {
                    return 0;
                }
                if (x.IsNoSupportOfInitialInvitesWithG711AndT38Null) {
                    return -1;
                }
                if (y.IsNoSupportOfInitialInvitesWithG711AndT38Null) {
                    return 1;
                }
                return x.NoSupportOfInitialInvitesWithG711AndT38.CompareTo(y.NoSupportOfInitialInvitesWithG711AndT38);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.SupportsFaxmethod3 (65). Unset entries come first.
        /// </summary>
        public class SupportsFaxmethod3Comparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsSupportsFaxmethod3Null && y.IsSupportsFaxmethod3Null) {
                    return 0;
                }
                if (x.IsSupportsFaxmethod3Null) {
                    return -1;
                }
                if (y.IsSupportsFaxmethod3Null) {
                    return 1;
                }
                return x.SupportsFaxmethod3.CompareTo(y.SupportsFaxmethod3);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CodecG711_A_law (66). The underscores are part of the
        /// enum name, so a bound property must carry them too to match in ApplySort.
        /// </summary>
        public class CodecG711_A_lawComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCodecG711_A_lawNull && y.IsCodecG711_A_lawNull) {
                    return 0;
                }
                if (x.IsCodecG711_A_lawNull) {
                    return -1;
                }
                if (y.IsCodecG711_A_lawNull) {
                    return 1;
                }
                return x.CodecG711_A_law.CompareTo(y.CodecG711_A_law);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CodecPreferenceMode (67). An unset mode sorts before a
        /// set one.
        /// </summary>
        public class CodecPreferenceModeComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCodecPreferenceModeNull && y.IsCodecPreferenceModeNull) {
                    return 0;
                }
                if (x.IsCodecPreferenceModeNull) {
                    return -1;
                }
                if (y.IsCodecPreferenceModeNull) {
                    return 1;
                }
                return x.CodecPreferenceMode.CompareTo(y.CodecPreferenceMode);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.UseServerDefaultCodecs (68). It applies the unset-first
        /// rule, then the value's CompareTo.
        /// </summary>
        public class UseServerDefaultCodecsComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsUseServerDefaultCodecsNull && y.IsUseServerDefaultCodecsNull) {
                    return 0;
                }
                if (x.IsUseServerDefaultCodecsNull) {
                    return -1;
                }
                if (y.IsUseServerDefaultCodecsNull) {
                    return 1;
                }
                return x.UseServerDefaultCodecs.CompareTo(y.UseServerDefaultCodecs);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.RecordingWizard (69). Unset entries are grouped first.
        /// </summary>
        public class RecordingWizardComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsRecordingWizardNull && y.IsRecordingWizardNull) {
                    return 0;
                }
                if (x.IsRecordingWizardNull) {
                    return -1;
                }
                if (y.IsRecordingWizardNull) {
                    return 1;
                }
                return x.RecordingWizard.CompareTo(y.RecordingWizard);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.PasswordPolicyEnabled (70). An unset value precedes a
        /// set one.
        /// </summary>
        public class PasswordPolicyEnabledComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsPasswordPolicyEnabledNull && y.IsPasswordPolicyEnabledNull) {
                    return 0;
                }
                if (x.IsPasswordPolicyEnabledNull) {
                    return -1;
                }
                if (y.IsPasswordPolicyEnabledNull) {
                    return 1;
                }
                return x.PasswordPolicyEnabled.CompareTo(y.PasswordPolicyEnabled);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.CertificateThumbprint (71). Entries with no thumbprint
        /// come first.
        /// </summary>
        public class CertificateThumbprintComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsCertificateThumbprintNull && y.IsCertificateThumbprintNull) {
                    return 0;
                }
                if (x.IsCertificateThumbprintNull) {
                    return -1;
                }
                if (y.IsCertificateThumbprintNull) {
                    return 1;
                }
                return x.CertificateThumbprint.CompareTo(y.CertificateThumbprint);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.Login (72). It is distinct from LoginTimeComparer and
        /// the various LoginAllowed comparers.
        /// </summary>
        public class LoginComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsLoginNull && y.IsLoginNull) {
                    return 0;
                }
                if (x.IsLoginNull) {
                    return -1;
                }
                if (y.IsLoginNull) {
                    return 1;
                }
                return x.Login.CompareTo(y.Login);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.FederatedLoginAllowed (73). An unset value sorts before
        /// a set one.
        /// </summary>
        public class FederatedLoginAllowedComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsFederatedLoginAllowedNull && y.IsFederatedLoginAllowedNull) {
                    return 0;
                }
                if (x.IsFederatedLoginAllowedNull) {
                    return -1;
                }
                if (y.IsFederatedLoginAllowedNull) {
                    return 1;
                }
                return x.FederatedLoginAllowed.CompareTo(y.FederatedLoginAllowed);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.VoiceMessageQuotaHandling (74). It applies the
        /// unset-first rule, then the value's CompareTo.
        /// </summary>
        public class VoiceMessageQuotaHandlingComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsVoiceMessageQuotaHandlingNull && y.IsVoiceMessageQuotaHandlingNull) {
                    return 0;
                }
                if (x.IsVoiceMessageQuotaHandlingNull) {
                    return -1;
                }
                if (y.IsVoiceMessageQuotaHandlingNull) {
                    return 1;
                }
                return x.VoiceMessageQuotaHandling.CompareTo(y.VoiceMessageQuotaHandling);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.AppMode (75). Unset entries come first.
        /// </summary>
        public class AppModeComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsAppModeNull && y.IsAppModeNull) {
                    return 0;
                }
                if (x.IsAppModeNull) {
                    return -1;
                }
                if (y.IsAppModeNull) {
                    return 1;
                }
                return x.AppMode.CompareTo(y.AppMode);
            }
        }

        /// <summary>
        /// Selected for SortableAttributes.VoiceTranscriptionEnabled (76), the last member and the
        /// last branch in Sort.
        /// </summary>
        public class VoiceTranscriptionEnabledComparer : Comparer<UserEntry> {
            public override int Compare(UserEntry x, UserEntry y) {
                if (x.IsVoiceTranscriptionEnabledNull && y.IsVoiceTranscriptionEnabledNull) {
                    return 0;
                }
                if (x.IsVoiceTranscriptionEnabledNull) {
                    return -1;
                }
                if (y.IsVoiceTranscriptionEnabledNull) {
                    return 1;
                }
                return x.VoiceTranscriptionEnabled.CompareTo(y.VoiceTranscriptionEnabled);
            }
        }

        
        #endregion

        /// <summary>
        /// The explicit values 0 to 76 give one member per comparer class. ApplySort matches a
        /// PropertyDescriptor's Name against these member names via ToString, so renaming a member
        /// changes which bound property sorts by it.
        /// </summary>
        public enum SortableAttributes {
            /// <summary>
            /// UserID is 0, so default(SortableAttributes) selects sorting by UserID.
            /// </summary>
            UserID = 0,
            Name = 1,
            ACDEnabled = 2,
            DefaultFwd = 3,
            SuppressOwnNumber = 4,
            DelRedialListOnExit = 5,
            DelPhoneCallListOnExit = 6,
            DelPhoneCBListOnExit = 7,
            SecondCallEnabled = 8,
            FwdSecCall = 9,
            EnablePhoneCallList = 10,
            RedialImmediately = 11,
            DisableLCRForNextCall = 12,
            DefaultFwdNum = 13,
            MaxRedialListLen = 14,
            MaxPhoneCallListLen = 15,
            ScriptPath = 16,
            Comment = 17,
            EMailAddr = 18,
            ShortName = 19,
            ObleRoPin = 20,
            Locked = 21,
            AutoLogin = 22,
            AutoLoginPhone = 23,
            AutoLoginEndpoint = 24,
            FwdOnBusy = 25,
            FwdOnNoAnswer = 26,
            FwdOnBusyNumber = 27,
            FwdOnNoAnswerNumber = 28,
            FwdOnNoAnswerTimeout = 29,
            VoiceMailFile = 30,
            MaxVoiceMailRecLen = 31,
            H323Alias = 32,
            H323LoginAllowed = 33,
            CurrentUserSituation = 34,
            FaxType = 35,
            ExchangeMailbox = 36,
            ExchangeMailboxID = 37,
            /// <summary>
            /// LastFailedPINAuth and LoginTime name the null-check properties, while their
            /// comparers compare the UTC-suffixed values.
            /// </summary>
            LastFailedPINAuth = 38,
            NumFailedPINAuth = 39,
            CodecG711 = 40,
            CodecG729 = 41,
            CodecT38 = 42,
            LoginTime = 43,
            ConferenceUser = 44,
            RecordingCodec = 45,
            SIPLoginAllowed = 46,
            SIPAuthMode = 47,
            LoginDeviceType = 48,
            ProfileID = 49,
            LocationID = 50,
            NewVoicemail = 51,
            FeatureProfileID = 52,
            WindowsLoginAllowed = 53,
            AdminProfileID = 54,
            RIEnabled = 55,
            RIUsePIN = 56,
            EnableParallelCalls = 57,
            MobileExtensionEnabled = 58,
            NumberMobilePhone = 59,
            IpPbxLoginAllowed = 60,
            CodecG722 = 61,
            MediaEncryptionType = 62,
            CodecTransparent = 63,
            NoSupportOfInitialInvitesWithG711AndT38 = 64,
            SupportsFaxmethod3 = 65,
            CodecG711_A_law = 66,
            CodecPreferenceMode = 67,
            UseServerDefaultCodecs = 68,
            RecordingWizard = 69,
            PasswordPolicyEnabled = 70,
            CertificateThumbprint = 71,
            Login = 72,
            FederatedLoginAllowed = 73,
            VoiceMessageQuotaHandling = 74,
            AppMode = 75,
            VoiceTranscriptionEnabled = 76,
        }

        /// <summary>
        /// Source of entries for FillFromPrimaryCollection. It is null when the list was built by
        /// the parameterless constructor, and then a refill only empties the list.
        /// </summary>
        protected UserPrimaryCollection       m_OrigCollection;
        /// <summary>
        /// The property chosen by the last ApplySort call. Null means unsorted, which makes the
        /// private ApplySort refill from the primary collection instead of sorting.
        /// </summary>
        private   PropertyDescriptor          m_SortPropertyDescriptor;
        /// <summary>
        /// Only read while m_SortPropertyDescriptor is set; Descending causes a Reverse after the
        /// ascending sort.
        /// </summary>
        private   ListSortDirection           m_SortDirection;
        /// <summary>
        /// Backing delegate for the explicit ListChanged event; it is null while nobody is
        /// subscribed.
        /// </summary>
        private   ListChangedEventHandler     onListChanged;
        /// <summary>
        /// One Reset event with index -1 is built once and reused for every notification, because
        /// ApplySort and RemoveSort both report a whole-list change rather than a single row.
        /// </summary>
        private   ListChangedEventArgs        m_ResetEvent = new ListChangedEventArgs(ListChangedType.Reset, -1);
        /// <summary>
        /// Shared between FilterProfileID, FilterLocationID and their predicates. It holds a boxed
        /// Int32, which the predicates' (int) cast unboxes, and each filter call overwrites it
        /// before RemoveAll runs.
        /// </summary>
        private   System.Object  m_FilterValue;


        /// <summary>
        /// With no primary collection, the list starts empty and refilling or RemoveSort keeps it
        /// empty.
        /// </summary>
        public UserEntrySortableCollection() {
                // used by Binding controls: (since they need a parameterless constructor)
            m_OrigCollection = null;
        }

        /// <summary>
        /// Internal, so only this assembly can tie the list to a primary collection. The entries
        /// are loaded immediately, so the new list is usable without a separate fill call.
        /// </summary>
        internal UserEntrySortableCollection(UserPrimaryCollection EntryCollection) {
            m_OrigCollection = EntryCollection;
            this.FillFromPrimaryCollection(); // fill the list with a copy of all entries
        }

        /// <summary>
        /// Rebuilds the list from scratch. Clear runs first, so any sort, filter or AddNew row is
        /// discarded; then the entries are added in the primary collection's index order. It is
        /// virtual, so a subclass can change how entries are loaded.
        /// </summary>
        public virtual void FillFromPrimaryCollection() {
            this.Clear();
            if (m_OrigCollection == null) {
                return;
            }
            // Count is read on each pass, so the loop relies on the primary collection keeping its
            // size while it runs.
            for (int i = 0; i < this.m_OrigCollection.Count; i++) {
                this.Add(m_OrigCollection[i]);
            }
        }

        /// <summary>
        /// Creates a new comparer for the requested enum value and sorts the list in place,
        /// ascending, with unset values first. A value outside the enum leaves comp null;
        /// List&lt;T&gt;.Sort(null) then falls back to Comparer&lt;UserEntry&gt;.Default, which
        /// throws InvalidOperationException unless UserEntry implements IComparable. No ListChanged
        /// event is raised here; the binding path raises it in ApplySort.
        /// </summary>
        public virtual void Sort(SortableAttributes sorting) {
            IComparer<UserEntry>   comp = null;
            
            // Each branch tests one enum member. The order of the chain does not matter because
            // the members are distinct, but a new enum member needs both a comparer class and a
            // branch here.
            if (sorting == SortableAttributes.UserID) {
                comp = new UserIDComparer();
            }
            else if (sorting==SortableAttributes.Name) {
                comp = new NameComparer();
            }
            else if (sorting==SortableAttributes.ACDEnabled) {
                comp = new ACDEnabledComparer();
            }
            else if (sorting==SortableAttributes.DefaultFwd) {
                comp = new DefaultFwdComparer();
            }
            else if (sorting==SortableAttributes.SuppressOwnNumber) {
                comp = new SuppressOwnNumberComparer();
            }
            else if (sorting==SortableAttributes.DelRedialListOnExit) {
                comp = new DelRedialListOnExitComparer();
            }
            else if (sorting==SortableAttributes.DelPhoneCallListOnExit) {
                comp = new DelPhoneCallListOnExitComparer();
            }
            else if (sorting==SortableAttributes.DelPhoneCBListOnExit) {
                comp = new DelPhoneCBListOnExitComparer();
            }
            else if (sorting==SortableAttributes.SecondCallEnabled) {
                comp = new SecondCallEnabledComparer();
            }
            else if (sorting==SortableAttributes.FwdSecCall) {
                comp = new FwdSecCallComparer();
            }
            else if (sorting==SortableAttributes.EnablePhoneCallList) {
                comp = new EnablePhoneCallListComparer();
            }
            else if (sorting==SortableAttributes.RedialImmediately) {
                comp = new RedialImmediatelyComparer();
            }
            else if (sorting==SortableAttributes.DisableLCRForNextCall) {
                comp = new DisableLCRForNextCallComparer();
            }
            else if (sorting==SortableAttributes.DefaultFwdNum) {
                comp = new DefaultFwdNumComparer();
            }
            else if (sorting==SortableAttributes.MaxRedialListLen) {
                comp = new MaxRedialListLenComparer();
            }
            else if (sorting==SortableAttributes.MaxPhoneCallListLen) {
                comp = new MaxPhoneCallListLenComparer();
            }
            else if (sorting==SortableAttributes.ScriptPath) {
                comp = new ScriptPathComparer();
            }
            else if (sorting==SortableAttributes.Comment) {
                comp = new CommentComparer();
            }
            else if (sorting==SortableAttributes.EMailAddr) {
                comp = new EMailAddrComparer();
            }
            else if (sorting==SortableAttributes.ShortName) {
                comp = new ShortNameComparer();
            }
            else if (sorting==SortableAttributes.ObleRoPin) {
                comp = new ObleRoPinComparer();
            }
            else if (sorting==SortableAttributes.Locked) {
                comp = new LockedComparer();
            }
            else if (sorting==SortableAttributes.AutoLogin) {
                comp = new AutoLoginComparer();
            }
            else if (sorting==SortableAttributes.AutoLoginPhone) {
                comp = new AutoLoginPhoneComparer();
            }
            else if (sorting==SortableAttributes.AutoLoginEndpoint) {
                comp = new AutoLoginEndpointComparer();
            }
            else if (sorting==SortableAttributes.FwdOnBusy) {
                comp = new FwdOnBusyComparer();
            }
            else if (sorting==SortableAttributes.FwdOnNoAnswer) {
                comp = new FwdOnNoAnswerComparer();
            }
            else if (sorting==SortableAttributes.FwdOnBusyNumber) {
                comp = new FwdOnBusyNumberComparer();
            }
            else if (sorting==SortableAttributes.FwdOnNoAnswerNumber) {
                comp = new FwdOnNoAnswerNumberComparer();
            }
            else if (sorting==SortableAttributes.FwdOnNoAnswerTimeout) {
                comp = new FwdOnNoAnswerTimeoutComparer();
            }
            else if (sorting==SortableAttributes.VoiceMailFile) {
                comp = new VoiceMailFileComparer();
            }
            else if (sorting==SortableAttributes.MaxVoiceMailRecLen) {
                comp = new MaxVoiceMailRecLenComparer();
            }
            else if (sorting==SortableAttributes.H323Alias) {
                comp = new H323AliasComparer();
            }
            else if (sorting==SortableAttributes.H323LoginAllowed) {
                comp = new H323LoginAllowedComparer();
            }
            else if (sorting==SortableAttributes.CurrentUserSituation) {
                comp = new CurrentUserSituationComparer();
            }
            else if (sorting==SortableAttributes.FaxType) {
                comp = new FaxTypeComparer();
            }
            else if (sorting==SortableAttributes.ExchangeMailbox) {
                comp = new ExchangeMailboxComparer();
            }
            else if (sorting==SortableAttributes.ExchangeMailboxID) {
                comp = new ExchangeMailboxIDComparer();
            }
            else if (sorting==SortableAttributes.LastFailedPINAuth) {
                comp = new LastFailedPINAuthComparer();
            }
            else if (sorting==SortableAttributes.NumFailedPINAuth) {
                comp = new NumFailedPINAuthComparer();
            }
            else if (sorting==SortableAttributes.CodecG711) {
                comp = new CodecG711Comparer();
            }
            else if (sorting==SortableAttributes.CodecG729) {
                comp = new CodecG729Comparer();
            }
            else if (sorting==SortableAttributes.CodecT38) {
                comp = new CodecT38Comparer();
            }
            else if (sorting==SortableAttributes.LoginTime) {
                comp = new LoginTimeComparer();
            }
            else if (sorting==SortableAttributes.ConferenceUser) {
                comp = new ConferenceUserComparer();
            }
            else if (sorting==SortableAttributes.RecordingCodec) {
                comp = new RecordingCodecComparer();
            }
            else if (sorting==SortableAttributes.SIPLoginAllowed) {
                comp = new SIPLoginAllowedComparer();
            }
            else if (sorting==SortableAttributes.SIPAuthMode) {
                comp = new SIPAuthModeComparer();
            }
            else if (sorting==SortableAttributes.LoginDeviceType) {
                comp = new LoginDeviceTypeComparer();
            }
            else if (sorting==SortableAttributes.ProfileID) {
                comp = new ProfileIDComparer();
            }
            else if (sorting==SortableAttributes.LocationID) {
                comp = new LocationIDComparer();
            }
            else if (sorting==SortableAttributes.NewVoicemail) {
                comp = new NewVoicemailComparer();
            }
            else if (sorting==SortableAttributes.FeatureProfileID) {
                comp = new FeatureProfileIDComparer();
            }
            else if (sorting==SortableAttributes.WindowsLoginAllowed) {
                comp = new WindowsLoginAllowedComparer();
            }
            else if (sorting==SortableAttributes.AdminProfileID) {
                comp = new AdminProfileIDComparer();
            }
            else if (sorting==SortableAttributes.RIEnabled) {
                comp = new RIEnabledComparer();
            }
            else if (sorting==SortableAttributes.RIUsePIN) {
                comp = new RIUsePINComparer();
            }
            else if (sorting==SortableAttributes.EnableParallelCalls) {
                comp = new EnableParallelCallsComparer();
            }
            else if (sorting==SortableAttributes.MobileExtensionEnabled) {
                comp = new MobileExtensionEnabledComparer();
            }
            else if (sorting==SortableAttributes.NumberMobilePhone) {
                comp = new NumberMobilePhoneComparer();
            }
            else if (sorting==SortableAttributes.IpPbxLoginAllowed) {
                comp = new IpPbxLoginAllowedComparer();
            }
            else if (sorting==SortableAttributes.CodecG722) {
                comp = new CodecG722Comparer();
            }
            else if (sorting==SortableAttributes.MediaEncryptionType) {
                comp = new MediaEncryptionTypeComparer();
            }
            else if (sorting==SortableAttributes.CodecTransparent) {
                comp = new CodecTransparentComparer();
            }
            else if (sorting==SortableAttributes.NoSupportOfInitialInvitesWithG711AndT38) {
                comp = new NoSupportOfInitialInvitesWithG711AndT38Comparer();
            }
            else if (sorting==SortableAttributes.SupportsFaxmethod3) {
                comp = new SupportsFaxmethod3Comparer();
            }
            else if (sorting==SortableAttributes.CodecG711_A_law) {
                comp = new CodecG711_A_lawComparer();
            }
            else if (sorting==SortableAttributes.CodecPreferenceMode) {
                comp = new CodecPreferenceModeComparer();
            }
            else if (sorting==SortableAttributes.UseServerDefaultCodecs) {
                comp = new UseServerDefaultCodecsComparer();
            }
            else if (sorting==SortableAttributes.RecordingWizard) {
                comp = new RecordingWizardComparer();
            }
            else if (sorting==SortableAttributes.PasswordPolicyEnabled) {
                comp = new PasswordPolicyEnabledComparer();
            }
            else if (sorting==SortableAttributes.CertificateThumbprint) {
                comp = new CertificateThumbprintComparer();
            }
            else if (sorting==SortableAttributes.Login) {
                comp = new LoginComparer();
            }
            else if (sorting==SortableAttributes.FederatedLoginAllowed) {
                comp = new FederatedLoginAllowedComparer();
            }
            else if (sorting==SortableAttributes.VoiceMessageQuotaHandling) {
                comp = new VoiceMessageQuotaHandlingComparer();
            }
            else if (sorting==SortableAttributes.AppMode) {
                comp = new AppModeComparer();
            }
            else if (sorting==SortableAttributes.VoiceTranscriptionEnabled) {
                comp = new VoiceTranscriptionEnabledComparer();
            }
            // The inherited List<T>.Sort is an unstable in-place sort, so entries that compare
            // equal, such as two with unset values, may swap places.
            base.Sort(comp);
        }

        /// <summary>
        /// Predicate for RemoveAll that returns true, meaning remove, when the entry's ProfileID
        /// differs from the filter value. For example, with filter 4, an entry with ProfileID 4
        /// returns false and stays, while one with 7 returns true and is removed.
        /// </summary>
        private bool HasNoOtherProfileID(UserEntry EntryObject) {
            // Unboxes m_FilterValue as int, so the predicate is only valid after FilterProfileID
            // has stored an Int32 there.
            if (EntryObject.ProfileID.Equals((int)this.m_FilterValue) == true) {
                return false; // Object found, do not delete it
            }
            else {
                return true; // notfound, should be deleted
            }
        }

        // Remove all objects with other profileIDs  
        public virtual void FilterProfileID(Int32 ProfileID) {
            // The value is kept in a field because the method-group predicate cannot take extra
            // arguments. It must be set before RemoveAll runs so the predicate sees this call's
            // value.
            this.m_FilterValue = ProfileID;
            // RemoveAll works on this list only. Filtered-out entries stay in the primary
            // collection and return on the next FillFromPrimaryCollection or RemoveSort, and bound
            // controls are not notified by this call.
            this.RemoveAll(new Predicate<UserEntry>(HasNoOtherProfileID));
        }
        /// <summary>
        /// Same test as HasNoOtherProfileID, but against LocationID. It reads the shared
        /// m_FilterValue, so it must only run after FilterLocationID has stored the location.
        /// </summary>
        private bool HasNoOtherLocationID(UserEntry EntryObject) {
            if (EntryObject.LocationID.Equals((int)this.m_FilterValue) == true) {
                return false; // Object found, do not delete it
            }
            else {
                return true; // notfound, should be deleted
            }
        }

        // Remove all objects with other locationIDs  
        public virtual void FilterLocationID(Int32 LocationID) {
            // This overwrites any ProfileID filter value still held in the field; the earlier
            // filter's removals remain in effect, so applying both filters narrows the list to
            // entries matching both.
            this.m_FilterValue = LocationID;
            // As with the profile filter, the removal affects only this list and raises no
            // ListChanged event.
            this.RemoveAll(new Predicate<UserEntry>(HasNoOtherLocationID));
        }


        /// <summary>
        /// The null check makes raising the event a no-op when nobody subscribed. The sender passed
        /// is this list, and the method is virtual so subclasses can intercept notifications.
        /// </summary>
        protected virtual void OnListChanged(ListChangedEventArgs ev) {
            if (onListChanged != null) {
                onListChanged(this, ev);
            }
        }

        #region IBindingList Members

        /// <summary>
        /// Turns the stored binding sort state into an actual ordering. A null descriptor means no
        /// sort and is handled by refilling from the primary collection, which also drops filters
        /// and added rows. Otherwise the descriptor's Name is looked up among the
        /// SortableAttributes names; on a match the list is sorted ascending and then reversed for
        /// Descending. An unknown name leaves the list as it was.
        /// </summary>
        private void ApplySort() {
            if (m_SortPropertyDescriptor == null) {
                this.FillFromPrimaryCollection();
                return;
            }
            // Walks every enum member. For example, a descriptor named "Locked" matches
            // SortableAttributes.Locked (21) and sorts with LockedComparer. String.Equals here is
            // ordinal and case-sensitive, so "locked" would not match.
            foreach (UserEntrySortableCollection.SortableAttributes sort in typeof(UserEntrySortableCollection.SortableAttributes).GetEnumValues()) {
                if (m_SortPropertyDescriptor.Name.Equals(sort.ToString())) {
                    this.Sort(sort);
                    // Descending order comes from reversing the ascending result. Unset values
                    // therefore end up last, and entries with equal keys also reverse their
                    // relative order.
                    if (m_SortDirection == ListSortDirection.Descending) {
                        this.Reverse();
                    }
                    // Stops after the first match; the enum names are unique, so at most one sort
                    // runs.
                    return;
                }
            }
        }

        /// <summary>
        /// Fixed to true; nothing in this class blocks or tracks edits to entries.
        /// </summary>
        public bool AllowEdit {
            get { return true; }
        }

        /// <summary>
        /// AllowNew is backed by AddNew below, which appends a default-constructed UserEntry.
        /// </summary>
        public bool AllowNew        { get { return true; } }
        /// <summary>
        /// Removal goes through the inherited List&lt;T&gt; members, and removed entries stay in
        /// the primary collection.
        /// </summary>
        public bool AllowRemove     { get { return true; } }
        /// <summary>
        /// Returns true in every state, including before the first ApplySort and after RemoveSort.
        /// SortProperty is the value that shows whether a binding sort is active.
        /// </summary>
        public bool IsSorted        { get { return true; } }
        /// <summary>
        /// The last direction passed to ApplySort. It defaults to Ascending, enum value 0, before
        /// any call, and RemoveSort leaves it unchanged.
        /// </summary>
        public ListSortDirection SortDirection {
            get { return m_SortDirection; }
        }
        /// <summary>
        /// Null until ApplySort runs, and null again after RemoveSort.
        /// </summary>
        public PropertyDescriptor SortProperty {
            get { return m_SortPropertyDescriptor; }
        }
        /// <summary>
        /// Reports false, so binders do not expect per-item change events. The Reset events from
        /// ApplySort and RemoveSort are still delivered to any subscribers.
        /// </summary>
        public bool SupportsChangeNotification {
            get { return false; }
        }
        public bool SupportsSearching {
            get { return false; }
        }
        /// <summary>
        /// True because ApplySort maps bound property names onto SortableAttributes. Properties
        /// without a matching member leave the order unchanged.
        /// </summary>
        public bool SupportsSorting {
            get { return true; }
        }

        #endregion


        #region IBindingList Members

        public void AddIndex(PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Creates a UserEntry with its parameterless constructor and appends it to this list only.
        /// It is not in the primary collection, so it disappears on the next refill, and no
        /// ListChanged event is raised for the new row.
        /// </summary>
        public object AddNew() {
            UserEntry toReturn = new UserEntry();
            this.Add(toReturn);
            return toReturn;
        }

        /// <summary>
        /// Records the requested property and direction before sorting, because the private
        /// ApplySort reads them from the fields. The Reset event follows so bound controls redraw
        /// every row. Passing a null property behaves like RemoveSort.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            m_SortPropertyDescriptor = property;
            m_SortDirection = direction;
            this.ApplySort();
            // Raised even when the name matched no enum member and the order did not change.
            this.OnListChanged(m_ResetEvent);
        }

        public int Find(PropertyDescriptor property, object key) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public void RemoveIndex(PropertyDescriptor property) {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Clearing the descriptor makes ApplySort refill from the primary collection. That
        /// restores the primary collection's index order, but also undoes filters and drops rows
        /// added through AddNew; the direction field keeps its old value.
        /// </summary>
        public void RemoveSort() {
            m_SortPropertyDescriptor = null;
            this.ApplySort();
            // Bound controls receive the same Reset event as after a sort, so they reload the
            // whole refilled list.
            this.OnListChanged(m_ResetEvent);
        }

        #endregion
    }
}
