/*
 * Flat record of one call journal entry. Unset enum members fall back to value 0, so CallState
 * reads Accepted and CallbackState reads NoCallback.
 */
using ComSocket.Api.Types.Model.Enums;
using System;
using System.Runtime.InteropServices;
using CallState = ComSocket.Api.Types.Dto.Enums.CallState;
using CallbackState = ComSocket.Api.Types.Dto.Enums.CallbackState;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class CallJournalItemDto
    {
        public string Id { get; set; }
        public CallJournalPart Kind { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public DateTime CallStart { get; set; }
        public int CallDuration { get; set; }
        public CallState CallState { get; set; }
        public CallbackState CallbackState { get; set; }
        public string DialedNumber { get; set; }
        public string DialedName { get; set; }    
        public string ConnectedName { get; set; }
        public int Viewed { get; set; }
        /// <summary>
        /// The callback flags are integers, not bools, while the two request ids are unsigned.
        /// </summary>
        public int CallbackRequested { get; set; }
        public CallbackState CallbackRequestState { get; set; }
        public int CallbackOnBusy { get; set; }
        public int CallbackOnBusySignaled { get; set; }
        public uint CallbackRequestId { get; set; }
        public uint CallbackOnBusyId { get; set; }
    }
}
