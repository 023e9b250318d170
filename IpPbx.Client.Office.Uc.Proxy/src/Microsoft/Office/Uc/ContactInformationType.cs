/*
 * Keys that each select one piece of contact information, numbered 0 to 56 without gaps and ending
 * in ucContactInformationTypeMax 57, one past the last key.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Uc
{
    /// <summary>
    /// TypeIdentifier makes the runtime match this enum by scope and name to the type library's
    /// definition, so no member value here may change.
    /// </summary>
    [TypeIdentifier("B9AA1F11-F480-4054-A84E-B5D9277E40A8", "Microsoft.Office.Uc.ContactInformationType")]
    public enum ContactInformationType
    {
        ucPresenceAvailability = 0,
        ucPresenceActivityId = 1,
        ucPresenceLocationName = 2,
        ucPresenceTimeZone = 3,
        ucPresenceTimeZoneBias = 4,
        ucPresenceMeetingSubject = 5,
        ucPresenceMeetingLocation = 6,
        ucPresenceActivity = 7,
        ucPresenceCustomActivity = 8,
        ucPresenceIdleStartTime = 9,
        ucPresenceDisplayName = 10,
        ucPresenceLegacyInstantMessageAddresses = 11,
        ucPresencePrimaryEmailAddress = 12,
        ucPresenceEmailAddresses = 13,
        ucPresenceTitle = 14,
        ucPresenceCompany = 15,
        ucPresenceDepartment = 16,
        ucPresenceOffice = 17,
        ucPresenceHomePageUrl = 18,
        ucPresencePhoto = 19,
        ucPresenceDefaultNote = 20,
        ucPresenceDefaultNoteType = 21,
        ucPresencePersonalNote = 22,
        ucPresenceOutOfficeNote = 23,
        ucPresenceSourceNetwork = 24,
        ucPresenceIconUrl = 25,
        ucPresenceIconStream = 26,
        ucPresenceContactEndpoints = 27,
        ucPresenceCurrentLegacyCalendarState = 28,
        ucPresenceNextLegacyCalendarState = 29,
        ucPresenceNextCalendarStateStartTime = 30,
        ucPresenceWorkingHours = 31,
        ucPresenceCapabilityString = 32,
        ucPresenceCapabilities = 33,
        ucPresenceContactType = 34,
        ucPresenceDescription = 35,
        ucPresenceWorkAddress = 36,
        ucPresenceFirstName = 37,
        ucPresenceLastName = 38,
        ucPresenceVoiceMemo = 39,
        ucPresenceWorkPhoneNumber = 40,
        ucPresenceHomePhoneNumber = 41,
        ucPresenceCellPhoneNumber = 42,
        ucPresenceOtherPhoneNumber = 43,
        /// <summary>
        /// Sits inside the sequence rather than at the end: members before it run 0 to 43 and later
        /// ones continue from 45, so it is not an upper bound for the whole enum.
        /// </summary>
        ucContactInformationTypeMax_W14 = 44,
        ucPresenceCapabilityDetails = 45,
        ucPresenceDefaultNotePublishedTime = 46,
        ucPresenceCurrentCalendarState = 47,
        ucPresenceNextCalendarState = 48,
        ucPresenceAttributionString = 49,
        ucPresenceInstantMessageAddresses = 50,
        ucPresenceIsOutOfOffice = 51,
        ucPresencePersonId = 52,
        ucPresenceDisableAggregation = 53,
        ucPresencePhotoFromPresence = 54,
        ucPresencePhotoFromActiveDirectory = 55,
        ucPresenceHiResolutionPhoto = 56,
        /// <summary>
        /// A sentinel rather than a key; a loop from 0 up to but excluding it visits every value,
        /// including the W14 marker at 44.
        /// </summary>
        ucContactInformationTypeMax = 57
    }
}
