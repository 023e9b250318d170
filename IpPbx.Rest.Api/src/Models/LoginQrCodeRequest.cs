namespace IpPbx.Rest.Api.Models
{
    /// <summary>
    /// Body of loginqrcode: the user and the shared key of the authenticator setup code.
    /// </summary>
    public class LoginQrCodeRequest
    {
        public string Username { get; set; }

        public string SharedKey { get; set; }
    }
}
