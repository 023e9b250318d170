using System;

namespace TorveRia.Proxies.IppbxServer.ScriptKeyValues
{
  /// <summary>
  /// Persist is zero, so it cannot be tested with HasFlag: any value, Hidden included, counts as
  /// containing it.
  /// </summary>
  [Flags]
  public enum ScriptKeyFlags
  {
    Persist = 0,
    Hidden = 1
  }

  /// <summary>
  /// User is zero, so a scope of Tenant also tests as containing User with HasFlag.
  /// </summary>
  [Flags]
  public enum ScriptKeyScopes
  {
    User = 0,
    Tenant = 1
  }

  /// <summary>
  /// The numbers are fixed explicitly, so members must keep their values when new results are
  /// added.
  /// </summary>
  public enum ScriptKeyValueResult
  {
    /// <summary>
    /// Success
    /// </summary>
    Ok = 0,

    /// <summary>
    /// The tenant is unknown.
    /// </summary>
    TenantUnknown = 1,

    /// <summary>
    /// The user is unknown.
    /// </summary>
    UserUnknown = 2,

    /// <summary>
    /// The key is unknown.
    /// </summary>
    KeyUnknown = 3,

    /// <summary>
    /// The key is invalid (i.e. access not allowed).
    /// </summary>
    KeyInvalid = 4,

    /// <summary>
    /// The key is does already exist.
    /// </summary>
    KeyExists = 5,

    /// <summary>
    /// The value is invalid.
    /// </summary>
    ValueInvalid = 6,

    /// <summary>
    /// The maximum dictionary entries exceeded.
    /// </summary>
    MaxDictSizeExceeded = 7,

    /// <summary>
    /// The dictionary key is invalid.
    /// </summary>
    DictKeyInvalid = 8
  }
}
