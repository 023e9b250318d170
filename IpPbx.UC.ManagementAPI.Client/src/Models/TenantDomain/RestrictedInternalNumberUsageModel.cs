/*
 * One row matching a restricted emergency number against users, groups and locations. Every match
 * column is a string, and the row number is a nullable long.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class RestrictedInternalNumberUsageModel
    {
        #region Public Properties

        /// <summary>
        /// long? lets a row have no number, distinct from 0.
        /// </summary>
        public long? RowNumber { get; set; }

        public string CountryCode { get; set; }

        public string RestrictedEmergencyNumber { get; set; }

        public string UserDirectMatch { get; set; }

        public string GroupMatch { get; set; }

        public string LocationMatch { get; set; }

        public string UserRangeMatch { get; set; }

        public string MatchingUserNumber { get; set; }

        public string GroupRangeMatch { get; set; }

        public string MatchingGroupNumber { get; set; }

        #endregion Public Properties
    }
}
