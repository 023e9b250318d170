/*
 * No-reply forwarding rule: the busy rule's Status and Number plus an integer Timeout whose unit
 * is not fixed here.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class ForwardingNoReplyDto
    {
        public ForwardingStatus Status { get; set; }
        public string Number { get; set; }
        public int Timeout { get; set; }
    }
}
