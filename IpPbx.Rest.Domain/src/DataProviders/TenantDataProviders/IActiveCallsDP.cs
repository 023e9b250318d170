/*
 * Lists active calls and cancels one by its unsigned call id, reporting the outcome as a bool.
 */
using System.Collections.Generic;
using IpPbx.Rest.Domain.Extensions.Info;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IActiveCallsDP
    {
        ICollection<ActiveCallInfo> GetActiveCalls();
        bool CancelCall(uint callId);
    }
}
