/*
 * Reports a transcription service's state and statistics: pending count, totals of requests,
 * completed and failed, average duration, time of last completion if any, and the failed
 * transcription records.
 */
using System;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class TranscriptionServiceInfo
    {
        public TranscriptionServiceState State { get; set; }

        public int PendingTranscriptions { get; set; }

        public int TotalRequests { get; set; }
        public int TotalCompleted { get; set; }
        public int TotalFailed { get; set; }

        public TimeSpan AverageDuration { get; set; }
        public DateTimeOffset? LastCompletedAt { get; set; }


        public List<VoiceMessageTranscription> FailedTranscriptions { get; set; }
    }
}
