/*
 * Enumerations for address kinds, password policy, recording direction, server type and trunk
 * matching, plus two bool-returning callbacks keyed by tenant.
 */
namespace TorveRia.Proxies.IppbxServer
{
  public enum AddressType
  {
    UserInternal = 0,
    UserPublic,
    UserMobile,
    UserName,

    /// <summary>
    /// The group kinds follow the four user kinds, so GroupInternal is 4.
    /// </summary>
    GroupInternal,
    GroupPublic,
    GroupName
  } //addresstype

  public enum DefaultPasswordPolicyEnabled
  {
    /// <summary>
    /// NO is 0, so the default value is NO.
    /// </summary>
    NO,
    YES
  }

  public delegate bool OnCancelCallCallback(int tenantId, uint callId);

  public delegate bool OnLogoffUserCallback(int tenantId, int userId);

  public enum SRecDirection
  {
    RecDirectionBoth = 0,
    RecDirectionIncoming,
    RecDirectionOutgoing
  }

  public enum ServerType
  {
    Enterprise,
    Hosted
  } // ServerType

  public enum TrunkMatchType
  {
    ConfiguredOriginatorNumberAndLocation = 0,
    Location,
    ConfiguredOriginatorNumber,
    None
  }
}
