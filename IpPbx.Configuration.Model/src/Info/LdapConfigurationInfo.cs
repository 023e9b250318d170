/*
 * Holds LDAP settings for the global phonebook, port and distinguished name, plus a reader
 * account's distinguished name and password.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class LdapConfigurationInfo
    {
        public int LdapGlobalPhonebookPort { get; set; }
        public string LdapGlobalPhonebookDistinguishedName { get; set; }
        public string LdapReaderPassword { get; set; }
        public string LdapReaderDistinguishedName { get; set; }
    }
}
