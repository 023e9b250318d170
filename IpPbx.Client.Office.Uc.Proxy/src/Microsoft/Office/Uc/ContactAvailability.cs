/*
 * Availability levels as ascending, sparse integers from None 0 to Offline 18500;
 * AsLyncContactAvailability never produces FreeIdle, BusyIdle or TemporarilyAway.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactAvailability")]
    public enum ContactAvailability
    {
        ucAvailabilityNone = 0,
        ucAvailabilityFree = 3500,
        ucAvailabilityFreeIdle = 5000,
        ucAvailabilityBusy = 6500,
        ucAvailabilityBusyIdle = 7500,
        ucAvailabilityDoNotDisturb = 9500,
        ucAvailabilityTemporarilyAway = 12500,
        ucAvailabilityAway = 15500,
        ucAvailabilityOffline = 18500
    }
}
