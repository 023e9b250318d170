/*
 * Three refresh levels numbered 0 to 2; None is 0 and so is the default of an unset value.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactSubscriptionRefreshRate")]
    public enum ContactSubscriptionRefreshRate
    {
        ucSubscriptionFreshnessNone = 0,
        ucSubscriptionFreshnessLow = 1,
        ucSubscriptionFreshnessHigh = 2
    }
}
