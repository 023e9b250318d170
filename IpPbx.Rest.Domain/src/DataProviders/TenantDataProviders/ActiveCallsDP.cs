/*
 * Copies the admin facade's view of active calls into new ActiveCallInfo records, one per call,
 * and cancels a call by id, turning the facade's result code into a success flag.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.Extensions.Info;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Exposes the admin facade's active call view and lets callers cancel single calls.
    /// </summary>
    class ActiveCallsDP : DataProvider, IActiveCallsDP
    {
        public ActiveCallsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <summary>
        /// Builds a new list on every call, so callers get a snapshot they can change freely; an
        /// empty view yields an empty list rather than null.
        /// </summary>
        public ICollection<ActiveCallInfo> GetActiveCalls()
        {
            var activeCalls = AdminFacade.GetActiveCallsView();
            var activeCallsList = new List<ActiveCallInfo>();
            for (var i = 0; i < activeCalls.Count; i++)
            {
                var call = activeCalls[i];
                // Start becomes a Windows file time, so the wire value is in 100-nanosecond ticks
                // since 1601 UTC. CallStatus is cast by its number, so both enums must keep
                // matching values. The called peer carries no device name, unlike origination and
                // destination.
                activeCallsList.Add(new ActiveCallInfo
                {
                    CallId = call.CallID,
                    StartFileTime = call.Start.ToFileTime(),
                    CallStatus = (IpPbx.Rest.Domain.Extensions.Info.ActiveCallState)(call.CallStatus),
                    CalledPeer = new ActiveCallPeerInfo
                    {
                        Name = call.CalledName,
                        Number = call.CalledNumber
                    },
                    DestinationPeer = new ActiveCallPeerInfo
                    {
                        Name = call.DestinationName,
                        Number = call.DestinationNumber,
                        DeviceName = call.DestinationDeviceName
                    },
                    OriginationPeer = new ActiveCallPeerInfo
                    {
                        Name = call.OriginationName,
                        Number = call.OriginationNumber,
                        DeviceName = call.OriginationDeviceName
                    }
                });
            }
            return activeCallsList;
        }

        public bool CancelCall(uint callId)
        {
            // Only the out result decides the outcome.
            AdminFacade.CancelCall(callId, out var result);
            // A result code of 0 counts as success; any other code returns false.
            return result == 0;
        }
    }
}
