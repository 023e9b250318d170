/*
 * Group kinds numbered 1 to 7; LyncGroupCollection.GetGroupsByType filters on these values by
 * exact equality.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.GroupType")]
    public enum GroupType
    {
        ucCustomGroup = 1,
        ucRecentContacts = 2,
        ucDistributionGroup = 3,
        ucFrequentContacts = 4,
        ucFavoriteContacts = 5,
        ucDelegateGroup = 6,
        ucResponseServiceGroup = 7
    }
}
