/*
 * One voice message and its transcription: call id, user or group, caller number and name, length,
 * start time and a format string, plus transcription id, state, state label and an error message.
 */
using System;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class VoiceMessageTranscription
{
    public int CallId { get; set; }
    public string Username { get; set; }
    public string Groupname { get; set; }
    public string CallingNumber { get; set; }
    public string CallingName { get; set; }
    public int Seconds { get; set; }
    public DateTime? StartTime { get; set; }
    public string StartTimeFormat { get; set; }

    public Guid? TranscriptionId { get; set; }

    public VoiceMessageTranscriptionState TranscriptionState { get; set; }

    public string TranscriptionStateLabel { get; set; }
    public string ErrorMessage { get; set; }
}
