/*
 * Contract for reading T entries from a stream and writing them to a byte array, with
 * includeHeaders defaulting to true.
 */
using System.Collections.Generic;
using System.IO;

namespace IpPbx.UC.Portal.Parsers
{
  public interface ICsvHandler<T>
  {
    IEnumerable<T> Read(Stream stream);

    byte[] Write(IEnumerable<T> entries, bool includeHeaders = true);
  }
}
