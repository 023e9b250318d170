/*
 * Describes one call-journal entry: the call, user and tenant ids, the calling, called and
 * connected parties, direction, type and state, an optional recorded file, and nested voice or fax
 * message data.
 */
using IpPbx.Web.Model.DataAnotations;
using System;

namespace IpPbx.Web.Model
{
  public class Call
  {
    public int CallId { get; set; }
    public int UserId { get; set; }
    public int TenantId { get; set; }
    public string CallingNumber { get; set; }
    public string CallingName { get; set; }
    [DateTimeKind(DateTimeKind.Utc)]    
    public DateTime StartTime { get; set; }
    /// <summary>
    /// Nullable, so a call with no end time can be represented; like StartTime it carries the UTC
    /// kind tag.
    /// </summary>
    [DateTimeKind(DateTimeKind.Utc)]    
    public DateTime? EndTime { get; set; }
    /// <summary>
    /// Null until a view time is set, and paired with ViewedBy for who viewed it.
    /// </summary>
    [DateTimeKind(DateTimeKind.Utc)]
    public DateTime? ViewedAt { get; set; }
    public string ViewedBy { get; set; }
    public string CalledNumber { get; set; }
    public string CalledName { get; set; }
    public string ConnectedNumber { get; set; }
    public string ConnectedName { get; set; }
    public CallDirection Direction { get; set; }
    public CallType Type { get; set; }
    public CallState State { get; set; }
    public string FileUri { get; set; }
    public int? FileSize { get; set; }
    public VoiceMessage VoiceMessage { get; set; }
    public FaxMessage FaxMessage { get; set; }
  }
}
