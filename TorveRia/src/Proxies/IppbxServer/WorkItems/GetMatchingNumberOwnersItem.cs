/*
 * Finds the owners of a number for a calling party, with four flags choosing which kinds of
 * numbers the search covers. The constructor stores the query, and _SendRequest makes one
 * GetMatchingNumberOwnersEx call that fills three results at once: the owner list, a hit count and
 * a trunk flag. These are read through RetVal, PossibleHits and IsNumberConfiguredOnTrunk.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetMatchingNumberOwnersItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		int m_callingPartyID;
		int m_callingPartyType;
		string m_number;
		bool m_includePublicNumbers;
		bool m_includeInternalNumbers;
		bool m_includeMobileNumbers;
		bool m_includeExternalNumbers;
		TNumberOwnerListEnum m_RetVal;
		int m_PossibleHits;
		bool m_IsNumberConfiguredOnTrunk;
		#endregion
		#region Construction
		public GetMatchingNumberOwnersItem(WellaTiaWse proxy, int callingPartyID, int callingPartyType, string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobileNumbers, bool includeExternalNumbers) : base(proxy)
		{
			m_callingPartyID = callingPartyID;
			m_callingPartyType = callingPartyType;
			m_number = number;
			m_includePublicNumbers = includePublicNumbers;
			m_includeInternalNumbers = includeInternalNumbers;
			m_includeMobileNumbers = includeMobileNumbers;
			m_includeExternalNumbers = includeExternalNumbers;
		}
		#endregion
		#region Public item fields
		public TNumberOwnerListEnum RetVal
		{
			get
			{
				return m_RetVal;
			}
		}

		public int PossibleHits
		{
			get
			{
				return m_PossibleHits;
			}
		}


		public bool IsNumberConfiguredOnTrunk
		{
			get
			{
				return m_IsNumberConfiguredOnTrunk;
			}
		}
		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			// All three outputs come from this one call, so PossibleHits reads 0 and
			// IsNumberConfiguredOnTrunk reads false until it has run.
			m_RetVal = m_Proxy.GetMatchingNumberOwnersEx(m_callingPartyID, m_callingPartyType, m_number, m_includePublicNumbers, m_includeInternalNumbers, m_includeMobileNumbers, m_includeExternalNumbers, out m_PossibleHits, out m_IsNumberConfiguredOnTrunk);
		}
		#endregion
	}
}
