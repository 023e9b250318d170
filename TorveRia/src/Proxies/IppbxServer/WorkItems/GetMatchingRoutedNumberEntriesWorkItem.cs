/*
 * Asks the server for routed-number entries that match a dialed number for a given calling party
 * and point in time. The constructor captures the query, and _SendRequest sends it in one call.
 * That call returns the entry list and also fills the counts of possible matching entries and
 * prefixes plus a resulting number.
 */
using System;
using TorveRia.WSIppbxServerFacade;
using TorveRia.Proxies.ComplexDataTypes;


namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetMatchingRoutedNumberEntriesWorkItem : IpPbxServerFacadeWorkItem
	{

		string m_DialedNumber;
		string m_NumberServerRepresentation;
		int m_callingPartyID;
		CallingPartyType m_callingPartyType;
		string m_callingPartyNumber;
		SDateTime m_dateTime;
		bool m_ReturnAllPossible;

		/// <summary>
		/// Starts as an empty string, so ResultingNumber does not read null before the request
		/// runs; the call's out parameter then overwrites it.
		/// </summary>
		string m_ResultingNumber = "";
		WSIppbxServerFacade.TMatchingRoutedNumberEnum m_RetVal;
		int m_PossibleMatchingEntries;
		int m_PossibleMatchingPrefixes;
		 
		public GetMatchingRoutedNumberEntriesWorkItem(WellaTiaWse proxy, string DialedNumber, string NumberServerRepresentation, int callingPartyID, CallingPartyType callingPartyType, string callingPartyNumber, SDateTime dateTime, bool ReturnAllPossible) : base(proxy)
		{
			m_DialedNumber = DialedNumber;
			m_NumberServerRepresentation = NumberServerRepresentation;
			m_callingPartyID = callingPartyID;
			m_callingPartyType = callingPartyType;
			m_callingPartyNumber = callingPartyNumber;
			m_dateTime = dateTime;
			m_ReturnAllPossible = ReturnAllPossible;
		}

		protected override void _SendRequest()
		{
            // The calling party type is sent as its int value, and the time as the DateTime of the
            // stored SDateTime.
            m_RetVal = m_Proxy.GetMatchingRoutedNumberEntries(m_DialedNumber, m_NumberServerRepresentation,
                m_callingPartyID, (int)m_callingPartyType, m_callingPartyNumber, m_dateTime.DateTime, m_ReturnAllPossible, out m_PossibleMatchingEntries, out m_PossibleMatchingPrefixes, out m_ResultingNumber);
		}

		public TMatchingRoutedNumberEnum RetVal
		{
			get
			{
				return m_RetVal;
			}
		}

		public int PossibleMatchingEntries
		{
			get
			{
				return m_PossibleMatchingEntries;
			}
		}

		public int PossibleMatchingPrefixes
		{
			get
			{
				return m_PossibleMatchingPrefixes;
			}
		}

		public string ResultingNumber
		{
			get
			{
				return m_ResultingNumber;
			}
		}

	}
}
