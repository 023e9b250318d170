/*
 * Media encryption default: None (0), Preferred (1) or Mandatory (2).
 */
namespace IpPbx.Web.Model
{
    public enum DefaultMediaEncryptionType
    {
        None = 0,
        Preferred = 1,
        Mandatory = 2
    }
}
