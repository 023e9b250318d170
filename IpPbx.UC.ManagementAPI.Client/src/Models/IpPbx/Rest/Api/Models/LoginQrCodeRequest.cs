/*
 * Pairs a user name with a shared key for a login QR code request.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Rest.Api.Models;

public class LoginQrCodeRequest
{
    public string Username { get; set; }
    public string SharedKey { get; set; }
}
