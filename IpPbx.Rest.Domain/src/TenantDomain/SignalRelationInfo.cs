/*
 * Relation between two sites for signalling, with IDs, URLs and names for both ends. The
 * signalling and relation types travel as strings backed by internal enums.
 */
using System;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class SignalRelationInfo
    {
        public int Id { get; set; }

        public String Url { get; set; }

        public String FromUrl { get; set; }

        public String ToUrl { get; set; }

        public int From { get; set; }

        public int ToSite { get; set; }

        public int FromSite { get; set; }

        public int To { get; set; }

        public String FromName { get; set; }

        public String ToName { get; set; }

        /// <summary>
        /// Internal, so JSON serializers that use only public members see just the string form
        /// below.
        /// </summary>
        internal SignalingType SignalingTypeEnum { get; set; }
        /// <summary>
        /// Get returns the enum member name. Set parses case-insensitively and throws for null or
        /// an unknown name, so bad input fails as soon as it is assigned.
        /// </summary>
        public String SignalingType
        {
            get
            {
                return SignalingTypeEnum.ToString();
            }
            set
            {
                SignalingTypeEnum = (SignalingType)Enum.Parse(typeof(SignalingType), value, true);
            }
        }

        internal RelationType RelationTypeEnum { get; set; }
        public String RelationType
        {
            get
            {
                return RelationTypeEnum.ToString();
            }
            set
            {
                RelationTypeEnum = (RelationType)Enum.Parse(typeof(RelationType), value, true);
            }
        }
    }
}
