/*
 * Holds one contact's text fields. Set first resets every field to an empty string, then copies in
 * only the arguments that are not null, empty or whitespace.
 */
namespace IpPbxOutlookAddin.PhoneDialer
{
    public class UserData
    {
        public string Company { get; set; }
        public string Address { get; set; }
        public string Department { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }

        /// <summary>
        /// Uses empty strings rather than null. Before the first Clear or Set, the properties are
        /// still null.
        /// </summary>
        public void Clear()
        {
            Company     = string.Empty;
            Address     = string.Empty;
            Department  = string.Empty;
            Name        = string.Empty;
            Email       = string.Empty;
            Phone       = string.Empty;
        }

        /// <summary>
        /// Because Clear runs first, a blank argument clears that field instead of keeping its
        /// earlier value.
        /// </summary>
        public void Set(string company, string address, string department, string name, string email, string phone)
        {
            Clear();
            // Whitespace-only input such as "  " counts as blank, so the field stays empty.
            if (!string.IsNullOrWhiteSpace(company))
            {
                Company     = company;
            }
            if (!string.IsNullOrWhiteSpace(address))
            {
                Address     = address;
            }
            if (!string.IsNullOrWhiteSpace(department))
            {
                Department  = department;
            }
            if (!string.IsNullOrWhiteSpace(name))
            {
                Name        = name;
            }
            if (!string.IsNullOrWhiteSpace(email))
            {
                Email       = email;
            }
            if (!string.IsNullOrWhiteSpace(phone))
            {
                Phone       = phone;
            }
        }
    }
}
