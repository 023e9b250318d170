/*
 * Kinds of employee contact number: 0 public, 1 internal, 2 e-mail address.
 */
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Messenger.Enums
{
    [ComVisible(true)]
    public enum EmployeeNumberType
    {
        PublicNumber = 0,
        InternalNumber,
        EMailAddress
    }

}
