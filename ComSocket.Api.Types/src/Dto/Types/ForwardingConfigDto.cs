/*
 * Groups the three forwarding rules. Each rule is created per instance with Status Off and an
 * empty Number, so a fresh config has no null rule. The no-reply rule's Timeout is not set and
 * stays 0.
 */
using ComSocket.Api.Types.Model.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class ForwardingConfigDto
    {
        public ForwardingUnconditionalDto Unconditional { get; set; } = new ForwardingUnconditionalDto
        {
            Status = ForwardingStatus.Off,
            Number = string.Empty
        };

        public ForwardingBusyDto Busy { get; set; } = new ForwardingBusyDto
        {
            Status = ForwardingStatus.Off,
            Number = string.Empty
        };

        public ForwardingNoReplyDto NoReply { get; set; } = new ForwardingNoReplyDto
        {
            Status = ForwardingStatus.Off,
            Number = string.Empty
        };
    }
}
