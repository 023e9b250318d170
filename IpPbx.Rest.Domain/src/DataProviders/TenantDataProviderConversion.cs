using System;
using System.Collections.Generic;
using System.Linq;
using TorveRia.Proxies.Files;

namespace IpPbx.Rest.Domain.DataProviders
{
    internal class TenantDataProviderConversion
    {
        /// <summary>
        /// Converts a category into its predefined category (icons, announcements, hold music,
        /// avatars, fax cover pages, fax cover graphics). Any other category yields an empty array.
        /// </summary>
        public PreDefinedFileCategory[] FileCategoryToPredefindedFileCategory(TenantDomain.FileCategory categories)
        {
            List<PreDefinedFileCategory> predefinedCategories = new List<PreDefinedFileCategory>();
            if (categories == TenantDomain.FileCategory.Bitmaps)
                predefinedCategories.Add(PreDefinedFileCategory.Bitmaps);
            if (categories == TenantDomain.FileCategory.Announcements)
                predefinedCategories.Add(PreDefinedFileCategory.Announcements);
            if (categories == TenantDomain.FileCategory.HoldMusic)
                predefinedCategories.Add(PreDefinedFileCategory.HoldMusic);
            if (categories == TenantDomain.FileCategory.AvatarBitmaps)
                predefinedCategories.Add(PreDefinedFileCategory.AvatarBitmaps);
            if (categories == TenantDomain.FileCategory.FaxCoverPages)
                predefinedCategories.Add(PreDefinedFileCategory.FaxCoverPages);
            if (categories == TenantDomain.FileCategory.FaxCoverGraphics)
                predefinedCategories.Add(PreDefinedFileCategory.FaxCoverGraphics);
            // Temporary has no predefined counterpart and throws.
            if (categories == TenantDomain.FileCategory.Temporary)
                throw new ArgumentOutOfRangeException("categories", TenantDomain.FileCategory.Temporary.ToString());

            return predefinedCategories.ToArray();
        }
    }
}
