/*
 * Tells whether an employee number is public, internal or an e-mail address.
 */
namespace IpPbx.Web.Model
{
    public enum EmployeeNumberType
    {
        PublicNumber = 0,
        InternalNumber = 1,
        EMailAddress = 2
    }
}
