using System;
using System.Linq;
using IpPbx.Client.Plugin.ComSocket.Services.Model;
using IpPbx.CLMgrLib;

namespace IpPbx.Client.Plugin.ComSocket.Services
{
    /// <summary>Reads lines and calls from the line manager.</summary>
    public static class Helper
    {
        /// <summary>The line's details, or null for a line the line manager does not have.</summary>
        public static LineDetails GetLineDetails(IClientLineMgrDisp clm, int lineId)
        {
            if (lineId < 0 || lineId >= clm.DispNumberOfLines || !(clm.DispGetLine(lineId) is IClientLinePub line))
            {
                return null;
            }

            line.PubGetState(out var state);
            line.PubGetDetails(out var details);
            var start = details.m_ConnectionStartTime;
            return new LineDetails
            {
                LineId = lineId,
                LineState = state,
                CallId = (line as ClientLine)?.DispCallId ?? 0,
                PeerNumber = details.m_sPeerNumber,
                PeerName = details.m_sPeerName,
                IsIncomingCall = details.m_bIsOutgoing == 0 && state != (int)CLMgrLineStates.lsInactive,
                IsExternalCall = details.m_bIsInternalCall == 0,
                ConnectionStartTime = start.year == 0 ? default(DateTime) : new DateTime(start.year, start.month, start.day, start.hour, start.minute, start.second),
            };
        }

        /// <summary>
        /// The line manager's interface offers no group-call notifications, so there are none to
        /// report.
        /// </summary>
        public static NotificationCallDetails[] GetNotificationCalls(IClientLineMgrDisp clm)
        {
            return new NotificationCallDetails[0];
        }

        public static LineDetails[] GetAllLineDetails(IClientLineMgrDisp clm)
        {
            return Enumerable.Range(0, clm.DispNumberOfLines).Select(i => GetLineDetails(clm, i)).Where(d => d != null).ToArray();
        }
    }
}
