/*
 * Declares CLR data type codes and a two-method interface that reads and writes per-user CR data,
 * keyed by user id.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TorveRia.Proxies
{
  public enum CLRDataType
  {
    Int16 = 0,
    Int32 = 1,
    String = 2,
    Binary = 3,
    DataTime = 4,
  };

  [SuppressMessage("Microsoft.Naming", "CA1716", Justification = "Interface names start with the letter 'I'")]
  public interface CLRDataClientAPI
  {
    CLRDataType GetUserCRData(int UserID, SStringList ItemNames);

    void SetUserCRData(int UserID, CLRDataType data);
  }

}
