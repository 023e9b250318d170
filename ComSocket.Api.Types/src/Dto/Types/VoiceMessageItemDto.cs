/*
 * One voice message entry. Nine members, Id through Viewed, match CallJournalItemDto in name and
 * type, without its Kind and state members. FileId, ViewedBy, GroupId and the transcription text
 * and state are added.
 */
using ComSocket.Api.Types.Model.Enums;
using System;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Types
{
    [ComVisible(true)]
    public class VoiceMessageItemDto
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public DateTime CallStart { get; set; }
        public int CallDuration { get; set; }
        public string DialedNumber { get; set; }
        public string DialedName { get; set; }    
        public string ConnectedName { get; set; }
        public int Viewed { get; set; }
        public string FileId { get; set; }
        public string ViewedBy { get; set; }
        public int GroupId { get; set; }
        public string TranscriptionText { get; set; }
        public TranscriptionState TranscriptionState { get; set; }
    }
}
