/*
 * Endpoint kinds numbered 0 to 5, with WorkPhone as the default 0 and Max 6 one past the last
 * usable kind.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactEndpointType")]
    public enum ContactEndpointType
    {
        ucContactEndpointTypeWorkPhone = 0,
        ucContactEndpointTypeMobilePhone = 1,
        ucContactEndpointTypeHomePhone = 2,
        ucContactEndpointTypeOtherPhone = 3,
        ucContactEndpointTypeLync = 4,
        ucContactEndpointTypeVoiceMail = 5,
        ucContactEndpointTypeMax = 6
    }
}
