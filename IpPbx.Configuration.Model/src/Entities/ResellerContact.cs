/*
 * Reseller contact details; only EMail carries a check, an email-format attribute that
 * data-annotation validation applies and that accepts null.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class ResellerContact
    {
        public string CompanyName { get; set; }
        public string Name { get; set; }
        [EmailAddress]
        public string EMail { get; set; }
    }
}
