/*
 * One trunk recording log line: the action, the recording id if any, call id, file name, time with
 * offset and user name.
 */
using System;
using System.Text.Json.Serialization;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkRecordingLogEntry
{
    public int Id { get; set; }
    public TrunkRecordingLogAction LoggedAction { get; set; }
    public int? TrunkRecordingId { get; set; }
    public int CallId { get; set; }
    public string FileName { get; set; }
    public DateTimeOffset Date { get; set; }
    public string Username { get; set; }
}
