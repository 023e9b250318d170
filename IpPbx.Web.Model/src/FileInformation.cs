/*
 * Describes a stored file by id, name, compression flag, original size, category and scope.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Web.Model
{
  public class FileInformation
  {
    [Editable(false)]
    public Guid FileInformationId { get; set; }
    public string Name { get; set; }
    public bool Compressed { get; set; }
    public int OriginalFileSize { get; set; }
    public FileCategory Category { get; set; }
    /// <summary>
    /// Scope and the id are marked Editable(false); the name, size, category and compression flag
    /// are not.
    /// </summary>
    [Editable(false)]
    public Scope Scope { get; set; }
  }
}
