/*
 * Carries an AccessToken and RefreshToken string pair together with an integer UserId.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Messenger.Types
{
    [ComVisible(true)]
    public class CalbeVelTokenDto
    {
        public string AccessToken { get; set; }

        public int UserId { get; set; }

        public string RefreshToken { get; set; }
    }

}
