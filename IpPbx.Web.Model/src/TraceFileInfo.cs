/*
 * Describes a trace file by name, extension, creation and last-write times, and length.
 */
using System;

namespace IpPbx.Web.Model
{
  public class TraceFileInfo
  {
    public string Name { get; set; }
    public string Extension { get; set; }
    public DateTime CreationTimeUtc { get; set; }
    public DateTime LastWriteTimeUtc { get; set; }
    public long Length { get; set; }
  }
}
