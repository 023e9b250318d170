/*
 * Client kinds numbered 1 to 4; no member has 0, the default of an unset value.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ClientType")]
    public enum ClientType
    {
        ucClientTypeUC = 1,
        ucClientTypeDelegator = 2,
        ucClientTypeResponseGroup = 3,
        ucClientTypeAnonymous = 4
    }
}
