/*
 * Extension methods that turn the model's ContactStatus into values the Microsoft.Office.Uc
 * interfaces use: an availability value, and an activity name looked up in the controller's
 * StatusNames table.
 */
using IpPbx.Client.Office.Uc.Controller;
using IpPbx.Client.Office.Uc.Model;
using Microsoft.Office.Uc;

namespace IpPbx.Client.Office.Uc.Proxy
{
    public static class ModelExtension
    {
        #region LyncContactAvailability
        /// <summary>
        /// Each listed status maps to one availability value. NoStatus and any unlisted value both
        /// give ucAvailabilityNone; for example, Active gives ucAvailabilityBusy (6500).
        /// </summary>
        public static ContactAvailability AsLyncContactAvailability(this ContactStatus status)
        {
            switch (status)
            {
                case ContactStatus.LoggedOff:
                    return ContactAvailability.ucAvailabilityOffline;
                case ContactStatus.LoggedOn:
                    return ContactAvailability.ucAvailabilityFree;
                case ContactStatus.Active:
                    return ContactAvailability.ucAvailabilityBusy;
                case ContactStatus.NoStatus:
                    return ContactAvailability.ucAvailabilityNone;
                case ContactStatus.Away:
                    return ContactAvailability.ucAvailabilityAway;
                case ContactStatus.DoNotDisturb:
                    return ContactAvailability.ucAvailabilityDoNotDisturb;
                default:
                    return ContactAvailability.ucAvailabilityNone;
            }
        }
        #endregion

        #region AsActivityString
        public static string AsActivityString(this ContactStatus status)
        {
            // Uses the status's integer value as the array index, so a status with value 2 reads
            // StatusNames[2]. A negative value or one at or past the array length yields an empty
            // string instead of throwing.
            var index = (int)status;
            string activityString = string.Empty;
            if (index >= 0 && index < PresenceController.Instance.StatusNames.Length)
            {
                activityString = PresenceController.Instance.StatusNames[index];
            }
            return activityString;
        } 
        #endregion
    }
}
