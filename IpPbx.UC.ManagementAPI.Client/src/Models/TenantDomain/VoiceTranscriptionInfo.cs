/*
 * Status of the transcription service: its state, pending and total counts, average duration, last
 * completion time and the failed VoiceMessageTranscription items.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class VoiceTranscriptionInfo
{
    public TranscriptionServiceState State { get; set; }
    public int PendingTranscriptions { get; set; }
    public int TotalRequests { get; set; }
    public int TotalCompleted { get; set; }
    public int TotalFailed { get; set; }
    public TimeSpan AverageDuration { get; set; }
    public DateTimeOffset? LastCompletedAt { get; set; }
    /// <summary>
    /// No initializer, so this list is null until set.
    /// </summary>
    public List<VoiceMessageTranscription> FailedTranscriptions { get; set; }
}
