/*
 * Wraps a list of callback-on-busy requests in the shared put parameters.
 */
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Configuration.Model.Parameters;

public class PutCallbackOnBusyRequestsParameters : PutParameters
{
	public List<CallbackOnBusyRequestWebDto> CallbackOnBusyRequests { get; set; } = null!;
}
