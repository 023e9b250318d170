/*
 * Static helpers that configure single destination members for the trunk-related maps of the
 * partial AutoMapper profile. Each helper receives AutoMapper's member or path configuration
 * expression and registers a MapFrom lambda, so nothing runs until a map is executed. Routing
 * records expose their schedule as a list of time slices. The read-only summary and the edit form
 * take their time values from the first slice in that list.
 */
using System;
using System.Linq;
using AutoMapper;
using AutoMapper.Configuration;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal;
using IpPbx.UC.Portal.Models.Trunks;
using LinkType = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.LinkType;
using SiteConnectionType = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SiteConnectionType;
using ApiTrunkGroupSipGateway = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TrunkGroupSipGateway;
using ApiTrunkGroupSipLink = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TrunkGroupSipLink;
using ApiTrunkGroupSipEnum = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TrunkGroupSipEnum;
using TrunkGroupSipGateway = IpPbx.UC.Portal.Models.Trunks.TrunkGroupSipGateway;
using TrunkGroupSipLink = IpPbx.UC.Portal.Models.Trunks.TrunkGroupSipLink;
using TrunkGroupSipEnum = IpPbx.UC.Portal.Models.Trunks.TrunkGroupSipEnum;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public partial class TrunksMappingProfile : AutoMapper.Profile
    {
        private static void MapTrunkConnectionType(IMemberConfigurationExpression<ShortTrunkInfo, TrunkInfoViewModel, string> o)
        {
            o.MapFrom(model => new TrunkTypes().GetLocalizedTrunkType(model.ConnectionType));
        }

        private static void MapTrunkGroupType(IMemberConfigurationExpression<TrunkGroupInfo, TrunkGroupInfoViewModel, string> o)
        {
            o.MapFrom(model => new TrunkTypes().GetLocalizedTrunkType(model.Type));
        }

        private static void MapSipGateway(IMemberConfigurationExpression<EditTrunkGroupViewModel, TrunkGroupEdit, ApiTrunkGroupSipGateway> opt)
        {
            // An empty portal object stands in when the form has no gateway section, so this
            // member is never mapped from null.
            opt.MapFrom(src => src.SipGateway ?? new TrunkGroupSipGateway());
        }

        private static void MapSipLink(IMemberConfigurationExpression<EditTrunkGroupViewModel, TrunkGroupEdit, ApiTrunkGroupSipLink> opt)
        {
            opt.MapFrom(src => src.SipLink ?? new TrunkGroupSipLink());
        }

        private static void MapSipEnum(IMemberConfigurationExpression<EditTrunkGroupViewModel, TrunkGroupEdit, ApiTrunkGroupSipEnum> opt)
        {
            opt.MapFrom(src => src.SipEnum ?? new TrunkGroupSipEnum());
        }

        private static void MapNumberFilter(IMemberConfigurationExpression<TrunkGroupRouting, RoutingRecordInfoViewModel, string> o)
        {
            // Appends a trailing asterisk, so "123" becomes "123*". A null filter becomes just
            // "*", because string concatenation treats null as empty.
            o.MapFrom(src => src.NumberFilter + "*");
        }

        private static void MapDaysOfWeek(IMemberConfigurationExpression<TrunkGroupRouting, RoutingRecordInfoViewModel, string> o)
        {
            // Lists the day of every slice, separated by ", ". An empty slice list gives an empty
            // string.
            o.MapFrom(src => string.Join(", ", src.TimeSlice.Select(x => x.DayOfWeek)));
        }

        private static void MapTimeRange(IMemberConfigurationExpression<TrunkGroupRouting, RoutingRecordInfoViewModel, string> o)
        {
            // Reads only the first slice. The custom "hh\\:mm" format escapes the colon and shows
            // hours without days. For example, 510 and 1020 minutes give "08:30 - 17:00", and 1440
            // minutes shows as "00:00".
            o.MapFrom(src => TimeSpan.FromMinutes(src.TimeSlice.FirstOrDefault().StartMinOfDay).ToString("hh\\:mm")
                + " - "
                + TimeSpan.FromMinutes(src.TimeSlice.FirstOrDefault().EndMinOfDay).ToString("hh\\:mm"));
        }

        private static void MapHasLocationRestriction(IMemberConfigurationExpression<TrunkGroupRouting, AddRoutingRecordViewModel, bool> o)
        {
            // True whenever a restriction object is present, even if that object is empty.
            o.MapFrom(src => src.LocationRestriction != null);
        }

        private static void MapHasUserRestriction(IMemberConfigurationExpression<TrunkGroupRouting, AddRoutingRecordViewModel, bool> o)
        {
            o.MapFrom(src => src.UserRestriction != null);
        }

        private static void MapHasGroupRestriction(IMemberConfigurationExpression<TrunkGroupRouting, AddRoutingRecordViewModel, bool> o)
        {
            o.MapFrom(src => src.GroupRestriction != null);
        }

        private static void MapEndTime(IMemberConfigurationExpression<TrunkGroupRouting, AddRoutingRecordViewModel, TimeSpan> o)
        {
            // Converts the first slice's end minute into a time of day, so 1020 minutes becomes
            // 17:00:00.
            o.MapFrom(src => TimeSpan.FromMinutes(src.TimeSlice.FirstOrDefault().EndMinOfDay));
        }

        private static void MapLinkType(IPathConfigurationExpression<CreateTrunkViewModel, TrunkWrite, LinkType> o)
        {
            // Enum.GetName finds the LinkType member whose value equals the source value, so the
            // match is by numeric value, not by member name. The resulting name string is then
            // converted to the destination enum.
            o.MapFrom(src => Enum.GetName(typeof(LinkType), src.VelvodexLinkTrunkType));
        }

        private static void MapIntersiteConnectionMode(IPathConfigurationExpression<CreateTrunkViewModel, TrunkWrite, SiteConnectionType> o)
        {
            // Converts the source mode to a SiteConnectionType name by numeric value, in the same
            // way as the link type.
            o.MapFrom(src => Enum.GetName(typeof(SiteConnectionType), src.IntersiteConnectionMode));
        }
    }
}
