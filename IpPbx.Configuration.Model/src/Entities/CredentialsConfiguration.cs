namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// Service credentials as they are set; CredentialsConfigurationInfo is the form that is read back.
    /// </summary>
    public class CredentialsConfiguration
    {
        public CredentialType CredentialType { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
