using IpPbx.Configuration.Model.Info;
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Control for putting a new list of <see cref="CallbackOnBusyRequestWebDto"/>.
    /// </summary>
    public class PutCallbackOnBusyRequestsParameters : PutParameters
    {
        /// <summary>
        /// The list of <see cref="CallbackOnBusyRequestWebDto"/> to send to the server.
        /// </summary>
        public List<CallbackOnBusyRequestWebDto> CallbackOnBusyRequests { get; set; }
    }
}
