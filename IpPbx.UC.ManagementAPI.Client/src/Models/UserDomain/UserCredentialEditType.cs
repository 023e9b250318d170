/*
 * User credential edit kinds: remove and create a reset request, set a password, or None.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
public enum UserCredentialEditType
{
    None = 0,
    RemoveAndCreateResetRequest = 1,
    SetPassword = 2,
}
