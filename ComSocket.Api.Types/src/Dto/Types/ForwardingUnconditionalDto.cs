/*
 * Unconditional forwarding rule with the same two members as the busy rule, Status and Number.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class ForwardingUnconditionalDto
    {
        public ForwardingStatus Status { get; set; }
        public string Number { get; set; }
    }
}
