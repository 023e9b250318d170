using System;
using System.Diagnostics.CodeAnalysis;

namespace IpPbx.Client.PlugIns.Datev.Utils
{
    /// <summary>
    /// Provides the constant class ids of implementing COM objects.
    /// </summary>
    public static class DatevTypeLibraryClassIdProvider
    {
        /// <summary>
        /// Class IDs of the DATEV TelLib COM Controls.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1401:FieldsMustBePrivate", Justification = "Acceptable here and needed this way to pass it as ref")]
        internal static Guid BuddyAdapter = new Guid("D8CA0C15-8585-494A-93DF-07D706629793");

        /// <summary>
        /// DATEV Telephony Module.
        /// </summary>
        [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1401:FieldsMustBePrivate", Justification = "Acceptable here and needed this way to pass it as ref")]
        internal static Guid DATEVTelephony = new Guid("A299D197-E7C3-43E2-8ACC-C608FC2A7806");
    }
}
