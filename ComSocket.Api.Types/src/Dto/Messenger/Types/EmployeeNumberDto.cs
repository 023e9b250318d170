/*
 * Pairs a number string with its EmployeeNumberType; an unset NumberType reads as PublicNumber,
 * value 0.
 */
using ComSocket.Api.Types.Dto.Messenger.Enums;
using System.Runtime.InteropServices;

namespace ComSocket.Api.Types.Dto.Messenger.Types
{
    [ComVisible(true)]
    public class EmployeeNumberDto
    {
        public string Number { get; set; }
        public EmployeeNumberType NumberType { get; set; }
    }

}
