/*
 * Keeps an in-memory, sorted array of phone-number-to-user mappings loaded from the
 * IppbxServerFacade and answers lookups by number prefix. Initialize subscribes to public and
 * internal number change notifications and runs a first Reload. Each notification triggers another
 * reload, limited to one per 30 seconds by a one-shot timer, and a failed reload retries after 10
 * seconds. Reload builds a new array, sorts it by public number and swaps it in under m_Lock, so
 * the GetUserID overloads take the current reference and binary-search it without holding the
 * lock. The wider overloads wrap the basic lookup with a fax flag, a call-permission query or an
 * owner-list result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using System.Globalization;
using System.Timers;
using TorveRia.WSIppbxServerFacade;
using TorroTia.Exceptions;
using TorroTia.Tracing;

namespace TorveRia.Proxies.IppbxServer
{
	public class UserNumberMappingList
	{
		private static STraceInfo ClassTrace = new STraceInfo(TraceModules.UserNumberMapping, typeof(UserNumberMappingList));

		/// <summary>
		/// Guards only the swap of m_aNumbers and m_dLastReload; readers copy the array reference
		/// under it and then search outside the lock.
		/// </summary>
		object m_Lock = new Object();
		/// <summary>
		/// Sorted by NumberMappingComparer and replaced as a whole, never edited in place; it
		/// starts and resets as an empty array, so lookups on it simply find nothing.
		/// </summary>
		NumberUserMapping[] m_aNumbers;
		PublicNumberSubscription m_PublicNumberSubscription;
		InternalNumberSubscription m_InternalNumberSubscription;
		
		/// <summary>
		/// Minimum gap between reloads caused by change notifications; a notification arriving
		/// earlier is deferred to the timer.
		/// </summary>
		static TimeSpan ms_MinReloadInterval = new TimeSpan(0,0,30);

		LibManager m_libManager;
		/// <summary>
		/// Read by the notification and timer handlers so they do not start a second reload; Reload
		/// clears it as soon as the facade data arrives, before the array is built.
		/// </summary>
		bool m_bReloadInProgress;
		/// <summary>
		/// One-shot timer (AutoReset is false), so each Start yields a single Elapsed; the throttle
		/// and retry paths call Stop and Start themselves.
		/// </summary>
		System.Timers.Timer m_ReloadTimer;
		/// <summary>
		/// MinValue makes the first notification after construction fall outside the throttle
		/// window.
		/// </summary>
		DateTime m_dLastReload;

		public UserNumberMappingList()
		{
			ClassTrace.TraceInfo("ctor", "()");

			m_aNumbers = new NumberUserMapping[0];

			// Schedule timer
			m_ReloadTimer = new Timer();
			m_ReloadTimer.AutoReset = false;
			m_ReloadTimer.Elapsed += new System.Timers.ElapsedEventHandler(m_ReloadTimer_Elapsed);

			m_dLastReload = DateTime.MinValue;
		}

		/// <summary>
		/// Expects a non-null libManager, which the trace call already dereferences. A second call
		/// first runs Reset to unsubscribe from the previous manager and clear the data.
		/// Subscription failures are only logged, and Reload still runs.
		/// </summary>
		public void Initialize(LibManager libManager)
		{
			ClassTrace.TraceInfo("Initialize", "(LibManager.WSBaseURL={0})", libManager.WSBaseUrl);

			if(m_libManager != null)
			{
				Reset();
			}

			m_libManager = libManager;

			try
			{
				// Both subscriptions route to the same handler, so public and internal changes are
				// throttled together.
				m_PublicNumberSubscription = new PublicNumberSubscription();
				m_PublicNumberSubscription.PublicNumberChanged += new OnPublicNumberChanged(OnInternalOrPublicNumberChanged);

				m_InternalNumberSubscription = new InternalNumberSubscription();
				m_InternalNumberSubscription.InternalNumberChanged += new OnInternalNumberChanged(OnInternalOrPublicNumberChanged);

				libManager.Subscribe(m_PublicNumberSubscription);
				libManager.Subscribe(m_InternalNumberSubscription);
			}
			catch(Exception ex)
			{
				ClassTrace.TraceError("Initialize", "Registration of ChangeInterests failed with {0}", ex.Message);
				if(ClassTrace.TraceSwitch.TraceVerbose)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
			Reload();

			ClassTrace.TraceInfo("Initialize", "done");
		}

		/// <summary>
		/// Clears the mappings and unsubscribes both interests from the current manager, all under
		/// m_Lock; exceptions are logged and swallowed. Afterwards m_libManager is null until
		/// Initialize is called again.
		/// </summary>
		public void Reset()
		{
			ClassTrace.TraceInfo("Reset", "()");

			lock(m_Lock)
			{
				try
				{
					// Internal data
					m_aNumbers = new NumberUserMapping[0];

					// PublicChangeInterest
					if(m_libManager != null)
					{
						if(m_PublicNumberSubscription != null)
						{
							m_libManager.UnSubscribe(m_PublicNumberSubscription);
							ClassTrace.TraceVerbose("Reset", "PublicNumber Interest removed");
						}
						m_PublicNumberSubscription = null;

						if(m_InternalNumberSubscription != null)
						{
							m_libManager.UnSubscribe(m_InternalNumberSubscription);
							ClassTrace.TraceVerbose("Reset", "InternalNumber Interest removed");
						}
						m_InternalNumberSubscription = null;	

						m_libManager = null;
					}

					ClassTrace.TraceInfo("Reset", "done");
				}
				catch(Exception ex)
				{
					ClassTrace.TraceError("Reset", "Reset failed with {0}", ex.Message);
					if(ClassTrace.TraceSwitch.TraceVerbose)
					{
						ClassTrace.TraceException(ex, true);
					}
				}
			}
		}

		/// <summary>
		/// Runs on the caller's thread: Initialize, a change notification or the timer. On any
		/// exception the previous array stays in place and the timer is armed for a retry.
		/// </summary>
		private void Reload()
		{
			ClassTrace.TraceInfo("Reload", "()");

			try
			{
				m_bReloadInProgress = true;

				// The facade is released in the inner finally whether the fetch and build succeed
				// or fail.
				IppbxServerFacade ippbxFacade = m_libManager.GetIppbxServerFacade();
				try
				{
					TUserInternalNumberMapping[] trgTInternalMappList ;
					TUserNumberMapping[] trgTMappList = ippbxFacade.GetAllUserNumberMappings(out trgTInternalMappList);
					ClassTrace.TraceVerbose("Reload", "Mappings read from CDS.");
					m_bReloadInProgress = false;

					// Public mappings come first, then internal-only ones; for example 3 public
					// and 2 internal give 5 slots, with the internal entries at indexes 3 and 4.
					NumberUserMapping[] newData = new NumberUserMapping[trgTMappList.Length + trgTInternalMappList.Length ];
					for(int i = 0; i < trgTMappList.Length ; i++)
					{
						newData[i] = new NumberUserMapping(trgTMappList[i].m_strPublicNumber, trgTMappList[i].m_strInternalNumber, trgTMappList[i].m_UserID, trgTMappList[i].m_bIsFaxNumber);
						ClassTrace.TraceVerbose("Reload", "Add mapping: UserID {0}, Public: {1}, Internal: {2}, Fax: {3}", newData[i].UserID, newData[i].PublicNumber, newData[i].InternalNumber, newData[i].IsFaxNumber);
					}
					for(int i = 0; i < trgTInternalMappList.Length ; i++)
					{
						// The three-argument constructor copies the internal number into
						// PublicNumber, so internal-only entries are sorted and matched by their
						// internal number.
						newData[i + trgTMappList.Length ] = new NumberUserMapping(trgTInternalMappList[i].m_strInternalNumber, trgTInternalMappList[i].m_UserID, trgTInternalMappList[i].m_bIsFaxNumber);
						ClassTrace.TraceVerbose("Reload", "Add internal mapping: UserID {0}, Internal: {1}, Fax: {2}", newData[i + trgTMappList.Length].UserID, newData[i + trgTMappList.Length].InternalNumber, newData[i + trgTMappList.Length].IsFaxNumber);
					}

					// GetUserID's BinarySearch depends on this order; without the sort, lookups
					// could miss entries that exist.
					Array.Sort(newData, NumberMappingComparer.Ordinal);
					ClassTrace.TraceVerbose("Reload", "Mappings sorted.");

					// Only the reference swap and timestamp are locked; a lookup already holding
					// the old array finishes on it.
					lock(m_Lock)
					{
						m_aNumbers = newData;
						m_dLastReload = DateTime.Now;
					}
				}
				finally
				{
					ippbxFacade.FreeForReuse();
				}
			}
			catch(Exception ex)
			{
				ClassTrace.TraceError("Reload", "Reload failed with {0}", ex.Message);
				if(ClassTrace.TraceSwitch.TraceVerbose)
				{
					ClassTrace.TraceException(ex, true);
				}
				// Retry after 10000 ms via the one-shot timer; each further failure re-arms it
				// again.
				m_ReloadTimer.Interval = 10000.0;
				m_ReloadTimer.Start();
			}

			m_bReloadInProgress = false;
		}



		/// <summary>
		/// Decides between reloading now and deferring. Example: last reload 12 s ago gives a 12 s
		/// span, under 30 s, so the timer is restarted with 18000 ms. Stop before Start restarts
		/// any pending countdown, so a burst of notifications collapses into one reload. If a
		/// reload is running, the delay is a full 30 s.
		/// </summary>
		private void OnInternalOrPublicNumberChanged(CallbackSubscription subs, CallbackEventArgs args)
		{

			ClassTrace.TraceInfo("OnInternalOrPublicNumberTableChanged", "() Type: {0}, deleted: {1}, created: {2}", args.SubscriptionType.ToString(),args.Deleted, args.Created);

			TimeSpan span = DateTime.Now - this.m_dLastReload;
			if(span < ms_MinReloadInterval)
			{
				this.m_ReloadTimer.Stop();
				double msRemaining = ms_MinReloadInterval.TotalMilliseconds - span.TotalMilliseconds;
				ClassTrace.TraceInfo("OnInternalOrPublicNumberTableChanged", "Reload delayed by {2}ms because the last reload was no longer than {0} sec ago. ({1})", ms_MinReloadInterval.TotalSeconds, span.TotalSeconds, msRemaining);
				this.m_ReloadTimer.Interval = msRemaining;
				this.m_ReloadTimer.Start();
			}
			else if(!m_bReloadInProgress)
			{
				Reload();
			}
			else
			{
				ClassTrace.TraceInfo("OnInternalOrPublicNumberTableChanged", "Reload delayed because reload is already in progress.");
				this.m_ReloadTimer.Stop();
				this.m_ReloadTimer.Interval = ms_MinReloadInterval.TotalMilliseconds;
				this.m_ReloadTimer.Start();
			}
		}

		/// <summary>
		/// System.Timers.Timer raises Elapsed on a thread-pool thread when no SynchronizingObject
		/// is set, so this Reload runs there. A skipped tick is not rescheduled.
		/// </summary>
		private void m_ReloadTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			ClassTrace.TraceInfo("m_ReloadTimer_Elapsed", "()");

			if(!m_bReloadInProgress)
			{
				Reload();
			}
			else
			{
				ClassTrace.TraceInfo("m_ReloadTimer_Elapsed", "Skipped because reload is already in progress.");
			}
		}

		/// <summary>
		/// Returns the matched user ID, or 0 when nothing matches or an exception occurs; the out
		/// values are set to empty or false first, so every exit leaves them assigned. An ambiguous
		/// match still returns the user ID, with bAmbiguous set.
		/// </summary>
		public int GetUserID(string strSearchNumber, out string strFoundPublicNumber, out string strFoundInternalNumber, out bool bIsMatchingNumberInternal, out bool bAmbiguous)
		{
			ClassTrace.TraceInfo("GetUserID", "({0})", strSearchNumber);

			NumberUserMapping[] data;
			int iUserID = 0;

			strFoundPublicNumber = string.Empty;
			strFoundInternalNumber = string.Empty;
			bIsMatchingNumberInternal = false;
			bAmbiguous = false;

			try
			{
				// Get reference for faster access
				lock(m_Lock)
				{
					data = m_aNumbers;
				}
				ClassTrace.TraceVerbose("GetUserID", "Searching in {0} entries.", data.Length);

				// The search number goes into PublicNumber because both comparers look only at
				// that field.
				NumberUserMapping nmSearchMapping = new NumberUserMapping(strSearchNumber, string.Empty, 0, false);
				// With the prefix comparer, a stored number matches when one of the two is a
				// prefix of the other. If several entries match, Array.BinarySearch gives no
				// guarantee which index it returns.
				int i = Array.BinarySearch(data, nmSearchMapping, NumberMappingPrefixComparer.Ordinal);
				if(i < 0)
				{
					ClassTrace.TraceInfo("GetUserID", "No match found.");
					return 0;
				}

				iUserID = data[i].UserID;
				strFoundPublicNumber = data[i].PublicNumber;
				strFoundInternalNumber = data[i].InternalNumber;

				// Case-insensitive equality of the two numbers marks entries from the internal
				// list, and also any public mapping whose two numbers are the same.
				bIsMatchingNumberInternal = string.Compare( data[i].InternalNumber, data[i].PublicNumber, true) == 0;
				if(bIsMatchingNumberInternal)
				{
					// A search shorter than the stored number is flagged as ambiguous: "12"
					// hitting "1234" is ambiguous. "1234" against "1234" is not, and neither is
					// "123456" against "1234", because the comparer only checks the first 4
					// characters.
					if(strSearchNumber.Length < strFoundInternalNumber.Length)
					{
						bAmbiguous = true;
						ClassTrace.TraceInfo("GetUserID", "Check match: SearchNum: {0}, InternalNumber: {1}, SearchNumLen: {2}, IntNumLen: {3} -> is ambiguous",
							strSearchNumber, strFoundInternalNumber, strSearchNumber.Length, strFoundInternalNumber.Length);
					}
				}
				else
				{
					if(strSearchNumber.Length < strFoundPublicNumber.Length)
					{
						bAmbiguous = true;
						ClassTrace.TraceInfo("GetUserID", "Check match: SearchNum: {0}, PublicNumber: {1}, SearchNumLen: {2}, PubNumLen: {3} -> is ambiguous",
							strSearchNumber, strFoundPublicNumber, strSearchNumber.Length, strFoundPublicNumber.Length);
					}
				}

				if(!bAmbiguous)
				{
					ClassTrace.TraceInfo("GetUserID", "Found match: UserID: {0}, PublicNumber: {1}, InternalNumber: {2}", 
						iUserID, strFoundPublicNumber, strFoundInternalNumber);
				}
			}
			catch(Exception ex)
			{
				ClassTrace.TraceError("GetUserID", "GetUserID failed with {0}", ex.Message);
				if(ClassTrace.TraceSwitch.TraceVerbose)
				{
					ClassTrace.TraceException(ex, true);
				}
				iUserID = 0;
			}

			return iUserID;
		}

		/// <summary>
		/// Runs the six-out lookup, then asks the facade whether the user may call the matched
		/// number: the internal one when it equals the public one, otherwise the public one. For
		/// ambiguous or zero results bIsCallAllowed is false and the facade is not contacted.
		/// Facade exceptions are not caught here.
		/// </summary>
		public int GetUserID(string strSearchNumber, out string strFoundPublicNumber, out string strFoundInternalNumber, out bool bIsMatchingNumberInternal, out bool bAmbiguous, out bool bIsFaxNumber, out bool bIsCallAllowed)
		{
			int iUserID = GetUserID( strSearchNumber, out strFoundPublicNumber, out strFoundInternalNumber, out bIsMatchingNumberInternal, out bAmbiguous, out bIsFaxNumber );

			if(!bAmbiguous && iUserID > 0)
			{
				IppbxServerFacade ippbxFacade = m_libManager.GetIppbxServerFacade();
				try
				{
					if(bIsMatchingNumberInternal)
					{
						bIsCallAllowed = ippbxFacade.IsCallAllowed(iUserID, CallingPartyType.User, strFoundInternalNumber, "");
					}
					else
					{
						bIsCallAllowed = ippbxFacade.IsCallAllowed(iUserID, CallingPartyType.User, strFoundPublicNumber, "");
					}
				}
				finally
				{
					ippbxFacade.FreeForReuse();
				}
			}
			else
			{
				bIsCallAllowed = false;
			}

			return iUserID;
		}

		/// <summary>
		/// Same lookup and ambiguity rules as the five-out overload, but also reports the matched
		/// entry's fax flag.
		/// </summary>
		public int GetUserID(string strSearchNumber, out string strFoundPublicNumber, out string strFoundInternalNumber, out bool bIsMatchingNumberInternal, out bool bAmbiguous, out bool bIsFaxNumber)
		{
			ClassTrace.TraceInfo("GetUserID", "({0})", strSearchNumber);

			NumberUserMapping[] data;
			int iUserID = 0;

			strFoundPublicNumber = string.Empty;
			strFoundInternalNumber = string.Empty;
			bIsMatchingNumberInternal = false;
			bAmbiguous = false;
			bIsFaxNumber = false;

			try
			{
				// Get reference for faster access
				lock(m_Lock)
				{
					data = m_aNumbers;
				}
				ClassTrace.TraceVerbose("GetUserID", "Searching in {0} entries.", data.Length);

				NumberUserMapping nmSearchMapping = new NumberUserMapping(strSearchNumber, string.Empty, 0, false);
				int i = Array.BinarySearch(data, nmSearchMapping, NumberMappingPrefixComparer.Ordinal);
				if(i < 0)
				{
					ClassTrace.TraceInfo("GetUserID", "No match found.");
					return 0;
				}

				iUserID = data[i].UserID;
				strFoundPublicNumber = data[i].PublicNumber;
				strFoundInternalNumber = data[i].InternalNumber;

				bIsMatchingNumberInternal = string.Compare( data[i].InternalNumber, data[i].PublicNumber, true) == 0;
				bIsFaxNumber = data[i].IsFaxNumber;

				if(bIsMatchingNumberInternal)
				{
					if(strSearchNumber.Length < strFoundInternalNumber.Length)
					{
						bAmbiguous = true;
						ClassTrace.TraceInfo("GetUserID", "Check match: SearchNum: {0}, InternalNumber: {1}, SearchNumLen: {2}, IntNumLen: {3} -> is ambiguous",
							strSearchNumber, strFoundInternalNumber, strSearchNumber.Length, strFoundInternalNumber.Length);
					}
				}
				else
				{
					if(strSearchNumber.Length < strFoundPublicNumber.Length)
					{
						bAmbiguous = true;
						ClassTrace.TraceInfo("GetUserID", "Check match: SearchNum: {0}, PublicNumber: {1}, SearchNumLen: {2}, PubNumLen: {3} -> is ambiguous",
							strSearchNumber, strFoundPublicNumber, strSearchNumber.Length, strFoundPublicNumber.Length);
					}
				}

				if(!bAmbiguous)
				{
					ClassTrace.TraceInfo("GetUserID", "Found match: UserID: {0}, PublicNumber: {1}, InternalNumber: {2}, Fax: {3}", 
						iUserID, strFoundPublicNumber, strFoundInternalNumber, bIsFaxNumber);
				}
			}
			catch(Exception ex)
			{
				ClassTrace.TraceError("GetUserID", "GetUserID failed with {0}", ex.Message);
				if(ClassTrace.TraceSwitch.TraceVerbose)
				{
					ClassTrace.TraceException(ex, true);
				}
				iUserID = 0;
			}

			return iUserID;
		}

		/// <summary>
		/// Returns an empty collection unless the match is unambiguous with a positive user ID. In
		/// that case the collection gets one entry with MatchType 0, access granted, and the found
		/// numbers and fax flag.
		/// </summary>
		public int GetUserID(string strSearchNumber, out bool bAmbiguous, out NumberOwnerListPrimaryCollection NumberOwnerList)
		{
			NumberOwnerList = new NumberOwnerListPrimaryCollection();
			string strFoundPublicNumber;
			string strFoundInternalNumber;
			bool bIsMatchingNumberInternal;
			bool bIsFaxNumber;
			int userid = GetUserID(strSearchNumber, out strFoundPublicNumber, out strFoundInternalNumber, out bIsMatchingNumberInternal, out bAmbiguous, out bIsFaxNumber);
			if(userid > 0 && !bAmbiguous)
			{
				NumberOwnerListEntry nolEntry = new NumberOwnerListEntry(); 
				nolEntry.m_TNumberOwnerListEntry.m_UserID_Is_Null = false;
				nolEntry.m_TNumberOwnerListEntry.m_UserID = userid;
				nolEntry.m_TNumberOwnerListEntry.m_MatchType_Is_Null = false;
				nolEntry.m_TNumberOwnerListEntry.m_MatchType = 0;
				nolEntry.m_TNumberOwnerListEntry.m_Number_Is_Null = false;
				nolEntry.m_TNumberOwnerListEntry.m_Number = strFoundPublicNumber;
				nolEntry.m_TNumberOwnerListEntry.m_InternalNumber_Is_Null = false;
				nolEntry.m_TNumberOwnerListEntry.m_InternalNumber = strFoundInternalNumber;        
				nolEntry.m_TNumberOwnerListEntry.m_InternalNumber_Is_Null = false;
				nolEntry.m_TNumberOwnerListEntry.m_InternalNumber = strFoundInternalNumber;                 
				nolEntry.m_TNumberOwnerListEntry.m_NumberAccessGranted_Is_Null = false;
				nolEntry.m_TNumberOwnerListEntry.m_NumberAccessGranted = true;
				nolEntry.m_TNumberOwnerListEntry.m_IsFaxNumber_Is_Null = false;
				nolEntry.m_TNumberOwnerListEntry.m_IsFaxNumber = bIsFaxNumber;
				

				NumberOwnerList.Add(nolEntry);
			}

			return userid;
		}

	}

	/// <summary>
	/// Immutable mapping entry; all fields are readonly and set only by the constructors.
	/// </summary>
	internal sealed class NumberUserMapping
	{
		readonly string m_strPublicNumber;
		readonly string m_strInternalNumber;
		readonly int m_UserID;
		readonly bool m_bIsFaxNumber;

		public NumberUserMapping(string PublicNumber, string InternalNumber, int UserID, bool bIsFaxNumber)
		{
			m_strPublicNumber = PublicNumber;
			m_strInternalNumber = InternalNumber;
			m_UserID = UserID;
			m_bIsFaxNumber = bIsFaxNumber;
		}

		/// <summary>
		/// Internal-only entry whose PublicNumber is the same string as InternalNumber, which makes
		/// lookup treat it as an internal match.
		/// </summary>
		public NumberUserMapping(string InternalNumber, int UserID, bool bIsFaxNumber)
		{
			m_strInternalNumber = InternalNumber;
			m_strPublicNumber = m_strInternalNumber;
			m_UserID = UserID;
			m_bIsFaxNumber = bIsFaxNumber;
		}	

		public string PublicNumber
		{
			get {	return m_strPublicNumber;	}
		}

		public string InternalNumber
		{
			get {	return m_strInternalNumber;	}
		}

		public int UserID
		{
			get {	return m_UserID;	}
		}	

		public bool IsFaxNumber
		{
			get {	return m_bIsFaxNumber;	}
		}
	}

	/// <summary>
	/// Used only for searching. A null or empty number orders before any non-empty one, and two
	/// null or empty numbers are equal. Otherwise only the first min(length) characters are
	/// compared, ignoring case, under the invariant culture. The Ordinal property builds a new
	/// instance on each call.
	/// </summary>
	internal sealed class NumberMappingPrefixComparer : IComparer<NumberUserMapping>, IComparer
	{
		private NumberMappingPrefixComparer()
		{}

		public static NumberMappingPrefixComparer Ordinal
		{
			get {return new NumberMappingPrefixComparer();}
		}

		/// <summary>
		/// Example: "12" against "1234" compares 2 characters and returns 0, so they match. "15"
		/// against "1234" compares "15" with "12" and is greater.
		/// </summary>
		public int Compare(string x, string y)
		{
			if(String.IsNullOrEmpty(x))
			{
				if(!String.IsNullOrEmpty(y))
				{
					return -1;
				}
				return 0;
			}
			else
			{
				if(String.IsNullOrEmpty(y))
				{
					return 1;
				}
			}

			return String.Compare(x, 0, y, 0, Math.Min(x.Length, y.Length), true, CultureInfo.InvariantCulture);
		}
			
		public int Compare(NumberUserMapping x, NumberUserMapping y)
		{
			return this.Compare(x.PublicNumber, y.PublicNumber);
		}

		int IComparer.Compare(object x, object y)
		{
			return this.Compare(x as NumberUserMapping, y as NumberUserMapping);
		}
	}

	/// <summary>
	/// Used for sorting in Reload. It compares the whole public number, ignoring case, under the
	/// invariant culture. BinarySearch with the prefix comparer relies on the array being sorted by
	/// this comparer.
	/// </summary>
	internal sealed class NumberMappingComparer : IComparer<NumberUserMapping>, IComparer
	{
		private NumberMappingComparer()
		{}

		public static NumberMappingComparer Ordinal
		{
			get {return new NumberMappingComparer();}
		}

			
		public int Compare(NumberUserMapping x, NumberUserMapping y)
		{
			return String.Compare(x.PublicNumber, y.PublicNumber, true, CultureInfo.InvariantCulture);
		}

		int IComparer.Compare(object x, object y)
		{
			return this.Compare(x as NumberUserMapping, y as NumberUserMapping);
		}
	}
}
