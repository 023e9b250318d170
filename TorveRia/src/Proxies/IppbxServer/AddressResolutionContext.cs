/// <summary>
///  Generator: gen-ucclassesproxy.gen, Version $Workfile: $ GENERATED on $Date: 2018-08-15 18:30:19$
///  DONT EDIT THIS FILE
/// </summary>
using System;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;

using TorroTia;
using TorroTia.Tracing;
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer
{
	/// <summary>
	/// Classifies a number-owner lookup by the match type of its first entry. For external matches
	/// it turns the entries into routing entries ordered by hop count, plus a queue of ports per
	/// bundle that callers draw from one port at a time.
	/// </summary>
	public class AddressResolutionContext
	{

		/// <summary>
		/// Set from the first collection entry in the constructor. ProcessRoutingResult changes
		/// External to ExternalAndRouting when routed numbers were passed in, and only the two
		/// external states let ProcessRoutingResult and DequeueNextExternalRouting act.
		/// </summary>
		private AddressResolutionContext.ContextMatchType m_eType;
		/// <summary>
		/// Match count reported by GetInfoText; it stays 0 for an empty collection, an unrecognized
		/// match type, or a group match whose first entry has a null user ID.
		/// </summary>
		private int m_iMatchCount;
		/// <summary>
		/// Number of routed-number entries that ProcessRoutingResult appended after the intersite
		/// entries.
		/// </summary>
		private int m_iRoutingCount;
		/// <summary>
		/// Used with the calling-party type: when the caller is a port, an intersite routing
		/// through that same port is skipped instead of being routed back to it.
		/// </summary>
		private int m_iCallingPartyId;
		private CallingPartyType m_eCallingPartyType;
		/// <summary>
		/// Filled only for External matches, sorted ascending by hop count.
		/// </summary>
		private List<AddressResolutionContext.InterSiteRouting> m_IntersiteRoutings;
		/// <summary>
		/// Maps a port bundle ID to its remaining port IDs in hop order. ProcessRoutingResult
		/// rebuilds it and DequeueNextExternalRouting drains it. A bundle key exists even when all
		/// of its ports were skipped, so its queue is then empty.
		/// </summary>
		private Dictionary<int, Queue<int>> m_dPortBundlePortList;
		/// <summary>
		/// Port IDs left out because they belong to the calling party, appended to the text of
		/// GetInfoText.
		/// </summary>
		internal List<int> m_SkippedRoutings;

		internal AddressResolutionContext.ContextMatchType MType
		{
			get
			{
				return m_eType;
			}
		}

		public AddressResolutionContext()
		{
			m_eType = AddressResolutionContext.ContextMatchType.None;
			m_iMatchCount = 0;
			m_dPortBundlePortList = new Dictionary<int,Queue<int>>();
			m_IntersiteRoutings = new List<AddressResolutionContext.InterSiteRouting>();
			m_SkippedRoutings = new List<int>();
		}

		/// <summary>
		/// The collection is passed by reference because for external matches it is replaced with a
		/// new empty collection. The external entries then survive only as InterSiteRouting
		/// objects. Only col[0] decides the type, so a mixed collection is classified by its first
		/// row.
		/// </summary>
		internal AddressResolutionContext(
			ref NumberOwnerListPrimaryCollection col, int CallingPartyId, CallingPartyType CallingPartyType)
		{
			this.m_SkippedRoutings = new List<int>();
			this.m_eCallingPartyType = CallingPartyType;
			this.m_iCallingPartyId = CallingPartyId;
			this.m_dPortBundlePortList = new Dictionary<int, Queue<int>>();
			this.m_iMatchCount = 0;
			// An empty collection gives None with a match count of 0.
			if (col.Count == 0)
			{
				this.m_eType = AddressResolutionContext.ContextMatchType.None;
			}
			else if (col[0].MatchType == InternalMatchType.ExternalGroup 
				|| col[0].MatchType == InternalMatchType.ExternalUser
				||col[0].MatchType == InternalMatchType.ExternalUserMatchByName
				|| col[0].MatchType == InternalMatchType.ExternalGroupByName)
			{
				this.m_eType = AddressResolutionContext.ContextMatchType.External;
				this.m_iMatchCount = col.Count;
			}
			else if (col[0].MatchType == InternalMatchType.GroupMatch)
			{
				this.m_eType = AddressResolutionContext.ContextMatchType.InternalGroup;
				// A group entry without a user ID is reported as a group with 0 members, even when
				// the collection holds rows.
				if (col[0].IsUserIDNull)
				{
					this.m_iMatchCount = 0;
				}
				else
				{
					this.m_iMatchCount = col.Count;
				}

			}
			else if (col[0].MatchType == InternalMatchType.UserMatch)
			{
				this.m_eType = AddressResolutionContext.ContextMatchType.InternalUser;
				this.m_iMatchCount = col.Count;
			}
			else
			{
				// Any other match type falls back to None, keeping the match count at 0.
				this.m_eType = AddressResolutionContext.ContextMatchType.None;
			}
			this.m_IntersiteRoutings = new List<AddressResolutionContext.InterSiteRouting>();
			AddressResolutionContext.ContextMatchType contextMatchType = this.m_eType;
			if (contextMatchType == AddressResolutionContext.ContextMatchType.External)
			{
				InterSiteRouting[] temp_array=new InterSiteRouting[col.Count];
                
                int counter=0;
				foreach (NumberOwnerListEntry numberOwnerListEntry in col)
				{
					temp_array[counter++]=new InterSiteRouting(
						numberOwnerListEntry.PortID, 
						numberOwnerListEntry.PortBundleID, 
						numberOwnerListEntry.Hops, 
						numberOwnerListEntry.NumberAccessGranted);
				}
                // Array.Sort uses InterSiteRouting.CompareTo, so routings with fewer hops come
                // first; for example, hops 3, 1, 2 become 1, 2, 3. The sort is not stable, so
                // routings with equal hops may change their relative order.
                Array.Sort<InterSiteRouting>(temp_array);
				//create new primary collection to delete add ex. groups to it
				col = new NumberOwnerListPrimaryCollection();
				this.m_IntersiteRoutings.AddRange(temp_array);
			}
		}

		/// <summary>
		/// Puts one routing entry per intersite routing ahead of the routed numbers in col and
		/// hands the combined collection back through col. It returns at once unless the type is
		/// External, so a call made after routed numbers were merged does nothing.
		/// </summary>
		internal void ProcessRoutingResult(ref MatchingRoutedNumberPrimaryCollection col)
		{
			AddressResolutionContext.ContextMatchType contextMatchType = this.m_eType;
			if (contextMatchType != AddressResolutionContext.ContextMatchType.External)
			{
				return;
			}
			// Priorities count down in hop order. With 3 routings the start value is 1004, and the
			// decrement before each use gives 1003, 1002 and 1001. A skipped routing still uses up
			// its value.
			int priority = 1001 + this.m_IntersiteRoutings.Count;
			// Recreated on each call so ports queued by an earlier call do not remain.
			m_dPortBundlePortList = new Dictionary<int,Queue<int>>();
			MatchingRoutedNumberPrimaryCollection coll = new MatchingRoutedNumberPrimaryCollection();
			foreach (AddressResolutionContext.InterSiteRouting current in this.m_IntersiteRoutings)
			{
				MatchingRoutedNumberEntry matchingRoutedNumberEntry = new MatchingRoutedNumberEntry();
				priority--;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Description = "Intersite Routing";
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Description_Is_Null = false;
				// ItemID is the port bundle ID, so ports of the same bundle share one queue, in
				// hop order.
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_ItemID = current.m_iPortBundleID;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_ItemID_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_MatchType = 1;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_MatchType_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries = true;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_NoFurtherRetries_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_NumberAccessGranted = current.m_bNumberAccessGranted;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_NumberAccessGranted_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_NumberFilter = "";
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_NumberFilter_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_PortAccessPrefix = "";
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_PortAccessPrefix_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Prefix = "";
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Prefix_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Priority = (short)priority;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Priority_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix = "";
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_PublicAccessPrefix_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Retries = 0;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_Retries_Is_Null = false;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted = true;
				matchingRoutedNumberEntry.m_TMatchingRoutedNumberEntry.m_RoutingAccessGranted_Is_Null = false;
				if (!this.m_dPortBundlePortList.ContainsKey(matchingRoutedNumberEntry.ItemID))
				{
					this.m_dPortBundlePortList.Add(matchingRoutedNumberEntry.ItemID, 
						new Queue<int>());
				}
				// The calling port is recorded in m_SkippedRoutings and gets no entry and no
				// queued port, although the key for its bundle was already created.
				if (this.m_eCallingPartyType == CallingPartyType.Port 
					&& this.m_iCallingPartyId == current.m_iPortID)
				{
					this.SkipRouting(this.m_iCallingPartyId);
				}
				else
				{
					this.m_dPortBundlePortList[matchingRoutedNumberEntry.ItemID].Enqueue(
						current.m_iPortID);
					coll.Add(matchingRoutedNumberEntry);
				}
			}
			// Routed numbers from col follow the intersite entries and switch the type to
			// ExternalAndRouting. When there are none, the type stays External.
			if (col.Count > 0)
			{
				this.m_eType = AddressResolutionContext.ContextMatchType.ExternalAndRouting;
				this.m_iRoutingCount = col.Count;
				foreach (MatchingRoutedNumberEntry matchingRoutedNumberEntry in col)
				{
					coll.Add(matchingRoutedNumberEntry);
				}
			}
			// The old collection's local contents are cleared before col is pointed at the new
			// collection that holds both sets.
			col.ClearLocalCollection();
			col = coll;
		}

		/// <summary>
		/// Appends without checking for duplicates, so the same ID can appear more than once in the
		/// info text.
		/// </summary>
		internal void SkipRouting(int iTrunkID)
		{
			this.m_SkippedRoutings.Add(iTrunkID);
		}

		/// <summary>
		/// Builds a one-line summary from the match type; None yields an empty base text. Skipped
		/// trunk IDs follow it: skipping 5 and 7 appends " Skipped trunks because of reverse
		/// routing limitation: 5, 7".
		/// </summary>
		public string GetInfoText()
		{
			string text = "";
			switch (this.m_eType)
			{
			case AddressResolutionContext.ContextMatchType.InternalUser:
				text = string.Format("Internal User Match", new object[0]);
				break;
			case AddressResolutionContext.ContextMatchType.InternalGroup:
				text = string.Format("Internal Group Match with {0} members", this.m_iMatchCount);
				break;
			case AddressResolutionContext.ContextMatchType.External:
				text = string.Format("InterSite Match with {0} routings", this.m_iMatchCount);
				break;
			case AddressResolutionContext.ContextMatchType.ExternalAndRouting:
				text = string.Format("Intersite and Routing Match with {0} internal routings and {1} external Routings", this.m_iMatchCount, this.m_iRoutingCount);
				break;
			case AddressResolutionContext.ContextMatchType.Routing:
				text = string.Format("External Routing Match", new object[0]);
				break;
			}
			if (this.m_SkippedRoutings.Count > 0)
			{
				StringBuilder stringBuilder = new StringBuilder("");
				foreach (int current in this.m_SkippedRoutings)
				{
					// The first ID gets the leading phrase, and each later one is prefixed with a
					// comma.
					if (stringBuilder.Length > 0)
					{
						stringBuilder.AppendFormat(", {0}", current);
					}
					else
					{
						stringBuilder.AppendFormat(" Skipped trunks because of reverse routing limitation: {0}", current);
					}
				}
				text += stringBuilder.ToString();
			}
			return text;
		}

		/// <summary>
		/// Removes and returns the next port of the bundle, taking the one with the fewest hops
		/// first. It returns 0 when the type is not external, the bundle is unknown or its queue is
		/// empty, so 0 means no port is left. Before ProcessRoutingResult runs the map is empty and
		/// every call returns 0.
		/// </summary>
		internal int DequeueNextExternalRouting(int iPortBundleID)
		{
			if (this.m_eType == AddressResolutionContext.ContextMatchType.ExternalAndRouting 
				|| this.m_eType == AddressResolutionContext.ContextMatchType.External)
			{
				if (this.m_dPortBundlePortList.ContainsKey(iPortBundleID) 
					&& this.m_dPortBundlePortList[iPortBundleID].Count > 0)
				{
					return this.m_dPortBundlePortList[iPortBundleID].Dequeue();
				}
			}
			return 0;
		}

		/// <summary>
		/// Lists every intersite routing, marking the calling-party port with the same test
		/// ProcessRoutingResult uses. It then lists how many ports each bundle still has queued, a
		/// count that shrinks as DequeueNextExternalRouting is called.
		/// </summary>
		public string Verbose()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine(this.GetInfoText());
			stringBuilder.AppendLine("InterSite Routings:");
			foreach (AddressResolutionContext.InterSiteRouting current in this.m_IntersiteRoutings)
			{
				if (this.m_eCallingPartyType == CallingPartyType.Port 
					&& this.m_iCallingPartyId == current.m_iPortID)
				{
					stringBuilder.AppendFormat("PortBundleID: {0}, PortID {1}, Hops: {2} will be skipped because port is the calling party.\n", current.m_iPortBundleID, current.m_iPortID, current.m_iHops);
				}
				else
				{
					stringBuilder.AppendFormat("PortBundleID: {0}, PortID {1}, Hops: {2}\n", current.m_iPortBundleID, current.m_iPortID, current.m_iHops);
				}
			}
			stringBuilder.AppendLine("\nLeft Routings:");
			foreach (int portBundleId in this.m_dPortBundlePortList.Keys)
			{
				stringBuilder.AppendFormat("PortBundleID: {0}, {1} Routings Left\n", portBundleId, this.m_dPortBundlePortList[portBundleId].Count);
			}
			return stringBuilder.ToString();
		}
		/// <summary>
		/// Holds one external match. Ordering compares hop count only, so port and bundle IDs never
		/// break ties.
		/// </summary>
		internal class InterSiteRouting : IComparable<AddressResolutionContext.InterSiteRouting>, IComparable
		{
			internal int m_iHops;
			internal int m_iPortID;
			internal int m_iPortBundleID;
			internal bool m_bNumberAccessGranted;

			public int CompareTo(AddressResolutionContext.InterSiteRouting other)
			{
				return this.m_iHops.CompareTo(other.m_iHops);
			}

			/// <summary>
			/// Any object that is not an InterSiteRouting compares as equal (0).
			/// </summary>
			public int CompareTo(object obj)
			{
				if (obj is AddressResolutionContext.InterSiteRouting)
				{
					return this.m_iHops.CompareTo(((AddressResolutionContext.InterSiteRouting)obj).m_iHops);
				}
				return 0;
			}

			public InterSiteRouting(int iPortID, int iPortBundleID, int iHops, bool bNumberAccessGranted)
			{
				this.m_iHops = iHops;
				this.m_iPortID = iPortID;
				this.m_iPortBundleID = iPortBundleID;
				this.m_bNumberAccessGranted = bNumberAccessGranted;
			}
		}

		/// <summary>
		/// None covers an empty or unrecognized lookup; ExternalAndRouting is reached only from
		/// External through ProcessRoutingResult.
		/// </summary>
		internal enum ContextMatchType
		{
			None,
			InternalUser,
			InternalGroup,
			External,
			ExternalAndRouting,
			Routing
		}

	}

}
