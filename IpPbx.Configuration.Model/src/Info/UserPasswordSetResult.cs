/*
 * Pairs the result of setting a user password with detail text.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class UserPasswordSetResult
    {
        public UserPasswordSetResultType Result { get; set; }

        public string Details { get; set; }

    }
}
