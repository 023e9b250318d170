/*
 * None is 0, RemoveAndCreateResetRequest 1, SetPassword 2, numbered by position.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum UserCredentialEditType
    {
        None,

        RemoveAndCreateResetRequest,

        SetPassword
    }
}
