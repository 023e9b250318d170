/*
 * One call's id, peer name and number, state, direction, and start and end times. Unset times read
 * as DateTime.MinValue, and nothing here requires End to come after Start.
 */
using ComSocket.Api.Types.Model.Enums;
using System;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class DatevCallDataDto
    {
        public string CallId { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public DatevCallState State { get; set; }
        public DatevCallDirection Direction { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }
}
