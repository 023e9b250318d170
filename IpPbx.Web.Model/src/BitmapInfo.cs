/*
 * Describes a stored bitmap file by id, name, compression flag and last modification time, and
 * marks every property Editable(false); the modification time also carries a DateTimeKind(Utc)
 * tag.
 */
using IpPbx.Web.Model.DataAnotations;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class BitmapInfo
  {
    [Editable(false)]
    public Guid FileId { get; set; }

    [Editable(false)]
    public string FileName { get; set; }

    [Editable(false)]
    [DateTimeKind(DateTimeKind.Utc)]
    public DateTime LastModificationTimeUTC { get; set; }

    [Editable(false)]
    public bool Compressed { get; set; }
  }
}
