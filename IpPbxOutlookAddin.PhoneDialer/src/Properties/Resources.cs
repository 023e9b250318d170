/*
 * Strongly typed access to the phone dialer's localized strings and its icons. Every string
 * property reads the entry under its own name through one lazily created ResourceManager, in the
 * culture set in Culture. The icon and bitmap properties build new blank 16 by 16 images on each
 * read instead of loading images.
 */
namespace IpPbxOutlookAddin.PhoneDialer.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>The dialer's texts (Resources.resx) and icons (blank placeholders of the icon size).</summary>
    internal static class Resources
    {
        /// <summary>
        /// Created on first use by ResourceManager; the base name must match the embedded
        /// resource's name, or every lookup fails.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("IpPbxOutlookAddin.PhoneDialer.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// Null by default, in which case ResourceManager.GetString uses the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The phone field names of an Outlook contact, as shown in the dialer.
        /// </summary>
        internal static string AssistantTelephoneNumber => Get(nameof(AssistantTelephoneNumber));
        internal static string Business2TelephoneNumber => Get(nameof(Business2TelephoneNumber));
        internal static string BusinessFaxNumber => Get(nameof(BusinessFaxNumber));
        internal static string BusinessTelephoneNumber => Get(nameof(BusinessTelephoneNumber));
        internal static string CallbackTelephoneNumber => Get(nameof(CallbackTelephoneNumber));
        internal static string CarTelephoneNumber => Get(nameof(CarTelephoneNumber));
        internal static string CompanyMainPhoneNumber => Get(nameof(CompanyMainPhoneNumber));
        internal static string Home2TelephoneNumber => Get(nameof(Home2TelephoneNumber));
        internal static string HomeFaxNumber => Get(nameof(HomeFaxNumber));
        internal static string HomeTelephoneNumber => Get(nameof(HomeTelephoneNumber));
        internal static string IsdnNumber => Get(nameof(IsdnNumber));
        internal static string MobileTelephoneNumber => Get(nameof(MobileTelephoneNumber));
        internal static string OtherTelephoneNumber => Get(nameof(OtherTelephoneNumber));
        internal static string PagerTelephoneNumber => Get(nameof(PagerTelephoneNumber));
        internal static string PhoneNumber => Get(nameof(PhoneNumber));
        internal static string PrimaryFaxNumber => Get(nameof(PrimaryFaxNumber));
        internal static string PrimaryTelephoneNumber => Get(nameof(PrimaryTelephoneNumber));
        internal static string RadioTelephoneNumber => Get(nameof(RadioTelephoneNumber));
        /// <summary>
        /// Status texts for an unresolved name, a name resolved without a number and a name
        /// resolved with one.
        /// </summary>
        internal static string labelStatusText_Unresolved => Get(nameof(labelStatusText_Unresolved));
        internal static string labelStatusText_ResolvedWithoutNumber => Get(nameof(labelStatusText_ResolvedWithoutNumber));
        internal static string labelStatusText_ResolvedWithNumber => Get(nameof(labelStatusText_ResolvedWithNumber));

        /// <summary>
        /// Each read returns a new object.
        /// </summary>
        internal static Icon phone => Icon.FromHandle(new Bitmap(16, 16).GetHicon());
        internal static Bitmap addressbook => new Bitmap(16, 16);
        internal static Bitmap deleteentry => new Bitmap(16, 16);
        internal static Bitmap deleteentry_disabled => new Bitmap(16, 16);

        /// <summary>
        /// Returns null when the resource has no entry of that name.
        /// </summary>
        private static string Get(string name) => ResourceManager.GetString(name, Culture);
    }
}
