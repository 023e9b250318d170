/*
 * Busy forwarding rule: a ForwardingStatus and the target number, with no timeout.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class ForwardingBusyDto
    {
        public ForwardingStatus Status { get; set; }
        public string Number { get; set; }
    }
}
