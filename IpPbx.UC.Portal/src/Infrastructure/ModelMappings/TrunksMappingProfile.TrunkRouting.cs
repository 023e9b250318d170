/*
 * Maps trunk group routing records from the management API to and from the portal's routing view
 * models. A record becomes a list row or an add/edit form, and the form maps back to a record. The
 * allow/deny choice travels as GrantAccess on the record and as TrunkGroupCalls on the form, where
 * 1 means allow. The record's single NumberFilter is split into Destination or
 * DestinationTrunkGroupCalls by that choice, and MapNumberFilter joins it back.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Trunks;
using IpPbx.UC.Portal.Resources;
using System;
using System.Linq;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

public partial class TrunksMappingProfile : Profile
{
    private void CreateTrunkRoutingMappings()
    {
        // The list row shows a localized allow or deny text in place of the GrantAccess boolean.
        CreateMap<TrunkGroupRouting, RoutingRecordInfoViewModel>()
            .ForMember(o => o.CalledPartyNumber, o => o.MapFrom(src => src.CalledPartyNumber))
            .ForMember(o => o.PoistivNegativFlag, o => o.MapFrom(src => src.GrantAccess ? Resources.Resources.RoutingRecord_Allow : Resources.Resources.RoutingRecord_Deny))
            .ForMember(o => o.Day, o => o.MapFrom(src => src.TimeSlice))
            .ForMember(o => o.TimeFromTo, o => o.MapFrom(src => src.TimeSlice));

        // Any TrunkGroupCalls other than 1, such as 2, maps to GrantAccess false.
        CreateMap<AddRoutingRecordViewModel, TrunkGroupRouting>()
            .ForMember(o => o.GrantAccess, o => o.MapFrom(src => src.TrunkGroupCalls == 1))
            .ForMember(o => o.NumberFilter, o => o.MapFrom(src => MapNumberFilter(src)))
            .ForMember(o => o.PortBundleId, o => o.MapFrom(src => src.TrunkGroupId));

        // All four Enabled flags come from the same SourceNumberRestriction check. The filter
        // lands in only one destination field, and the other is set to empty.
        CreateMap<TrunkGroupRouting, AddRoutingRecordViewModel>()
            .ForMember(o => o.EnabledLocation, o => o.MapFrom(src => !string.IsNullOrEmpty(src.SourceNumberRestriction)))
            .ForMember(o => o.EnabledNumber, o => o.MapFrom(src => !string.IsNullOrEmpty(src.SourceNumberRestriction)))
            .ForMember(o => o.EnabledUser, o => o.MapFrom(src => !string.IsNullOrEmpty(src.SourceNumberRestriction)))
            .ForMember(o => o.EnabledGroup, o => o.MapFrom(src => !string.IsNullOrEmpty(src.SourceNumberRestriction)))
            .ForMember(o => o.TrunkGroupCalls, o => o.MapFrom(src => src.GrantAccess ? 1 : 2))
            .ForMember(o => o.Destination, o => o.MapFrom(src => src.GrantAccess ? src.NumberFilter : string.Empty))
            .ForMember(o => o.DestinationTrunkGroupCalls, o => o.MapFrom(src => !src.GrantAccess ? src.NumberFilter : string.Empty))
            .ForMember(o => o.EnabledSpecifyDays, o => o.MapFrom(src => src.TimeSlice.Count != 7))
            .ForMember(o => o.EnabledSpecifyTime, o => o.MapFrom(src => src.TimeSlice.Count > 0 && !(src.TimeSlice[0].StartMinOfDay == 0 && src.TimeSlice[0].EndMinOfDay == 1440)))
            .ForMember(o => o.TimeFrom, o => o.MapFrom(src => TimeSpan.FromMinutes(src.TimeSlice.FirstOrDefault().StartMinOfDay)))
            .ForMember(o => o.TimeTo, o => o.MapFrom(src => src.TimeSlice.FirstOrDefault().EndMinOfDay))
            .ForMember(o => o.TrunkGroupId, o => o.MapFrom(src => src.PortBundleId));
    }

    /// <summary>
    /// Returns Destination when TrunkGroupCalls is 1 and DestinationTrunkGroupCalls otherwise. A
    /// null source field gives an empty string, so the result is never null.
    /// </summary>
    private static string MapNumberFilter(AddRoutingRecordViewModel src)
    {
        if (src.TrunkGroupCalls == 1)
        {
            if (!string.IsNullOrEmpty(src.Destination))
            {
                return src.Destination;
            }

            return string.Empty;
        }

        if (!string.IsNullOrEmpty(src.DestinationTrunkGroupCalls))
        {
            return src.DestinationTrunkGroupCalls;
        }

        return string.Empty;
    }
}
