using System;
using System.Collections.Generic;
using System.Linq;
using TorveRia.Proxies.Files;

namespace IpPbx.Rest.Domain.DataProviders
{
    internal class TenantDataProviderConversion
    {
        /// <summary>
        /// Converts the flag set into predefined categories in a fixed order: icons, announcements,
        /// hold music, avatars, fax cover pages, fax cover graphics. An empty set yields an empty
        /// array.
        /// </summary>
        public PreDefinedFileCategory[] FileCategoryToPredefindedFileCategory(TenantDomain.FileCategory categories)
        {
            List<PreDefinedFileCategory> predefinedCategories = new List<PreDefinedFileCategory>();
            if (categories.HasFlag(TenantDomain.FileCategory.Bitmaps))
                predefinedCategories.Add(PreDefinedFileCategory.Bitmaps);
            if (categories.HasFlag(TenantDomain.FileCategory.Announcements))
                predefinedCategories.Add(PreDefinedFileCategory.Announcements);
            if (categories.HasFlag(TenantDomain.FileCategory.HoldMusic))
                predefinedCategories.Add(PreDefinedFileCategory.HoldMusic);
            if (categories.HasFlag(TenantDomain.FileCategory.AvatarBitmaps))
                predefinedCategories.Add(PreDefinedFileCategory.AvatarBitmaps);
            if (categories.HasFlag(TenantDomain.FileCategory.FaxCoverPages))
                predefinedCategories.Add(PreDefinedFileCategory.FaxCoverPages);
            if (categories.HasFlag(TenantDomain.FileCategory.FaxCoverGraphics))
                predefinedCategories.Add(PreDefinedFileCategory.FaxCoverGraphics);
            // Temporary has no predefined counterpart, so any set containing it throws, even if
            // other flags are set.
            if (categories.HasFlag(TenantDomain.FileCategory.Temporary))
                throw new ArgumentOutOfRangeException("categories", TenantDomain.FileCategory.Temporary.ToString());

            return predefinedCategories.ToArray();
        }
    }
}
