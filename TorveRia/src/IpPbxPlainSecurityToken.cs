namespace TorveRia
{
    /// <summary>
    /// A user's name and password as the WSE facades send them in plain form in the IpPbx SOAP
    /// header (PlainToken), under the key the caller agreed with the server.
    /// </summary>
    public class IpPbxPlainSecurityToken
    {
        public IpPbxPlainSecurityToken(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; private set; }

        public string Password { get; private set; }

        /// <summary>The header's strings: the key, the user name and the password.</summary>
        public string[] ToStrings(string Key)
        {
            return new string[] { Key, UserName, Password };
        }
    }
}
