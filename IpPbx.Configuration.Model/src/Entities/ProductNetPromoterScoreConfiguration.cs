/*
 * Holds the product rating and idea feedback switches. The reseller-level flags are seeded from a
 * shared static cached instance when a new object is created.
 */
using System.Runtime.CompilerServices;

namespace IpPbx.Configuration.Model.Entities
{
    public class ProductNetPromoterScoreConfiguration
    {
        /// <summary>
        /// Static, so one value is shared by the whole process. Objects built before it is set get
        /// false for both reseller flags.
        /// </summary>
        public static ProductNetPromoterScoreConfiguration CachedInstance { get; set; }

        public bool ResellersAllowsIdeas { get; set; }
        public bool ResellerAllowsProductRating { get; set; }
        public bool AllowsIdeas { get; set; }

        public bool AllowsProductRating { get; set; }

        public ProductNetPromoterScoreConfiguration()
        {
            // This copies the cached ResellerAllowsProductRating, and the next line copies the
            // other reseller field.
            this.ResellerAllowsProductRating = CachedInstance?.ResellerAllowsProductRating ?? false;
            this.ResellersAllowsIdeas = CachedInstance?.ResellersAllowsIdeas ?? false;
        }
    }
    public class NetPromoterScoreAllowed
    {
        public bool AllowsIdeas { get; set; }
        public bool AllowsProductRating { get; set; }
    }
}
