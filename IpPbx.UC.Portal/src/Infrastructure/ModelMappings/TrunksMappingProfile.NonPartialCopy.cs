/*
 * Converts trunk, trunk group, routing, gateway connection and call recording data between the
 * management API client models and the portal's view models, mostly in both directions. Each
 * pair's rules are registered once when the profile is built and run later, whenever a mapper made
 * from the configuration maps that pair. Status enums become booleans and back, and numeric ids
 * become strings and back. The colon-separated routing mode string is taken apart on read and
 * rebuilt on write. Encryption mode and LRQ request method move between display text and enum
 * value through the localized enum lists, so both directions depend on those lists giving the same
 * texts. The trunk group read map needs a calling rights profile list passed in the mapping
 * context.
 */
using System;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Trunks;
using IpPbx.UC.Portal.Resources;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    /// <summary>
    /// Derives from AutoMapper's Profile, so every CreateMap call below is registered when a
    /// configuration adds this profile. Members not named in a ForMember are filled by AutoMapper's
    /// same-name convention.
    /// </summary>
    public class TrunksMappingProfile : Profile
    {
        /// <summary>
        /// The lambdas given to MapFrom and AfterMap are not run here. They run at map time, so
        /// exceptions from parsing or lookups surface when a mapping runs, not when the profile is
        /// built. GetTimeFromString is a local function of this constructor, and the routing read
        /// map's lambdas capture it.
        /// </summary>
        public TrunksMappingProfile()
        {
            // Active is true only when Status equals TrunkGroupStatus.Active. Every other status
            // gives false. EId is the id as a string, so 42 becomes "42".
            CreateMap<TrunkGroupInfo, TrunkGroupInfoViewModel>()
                .ForMember(model => model.Active, expression => expression.MapFrom(model => model.Status == TrunkGroupStatus.Active))
                .ForMember(model => model.EId, expression => expression.MapFrom(model => model.Id.ToString()));

            // The view model keeps the id as a string, so Id 7 becomes "7". All other members are
            // matched by name.
            CreateMap<ShortTrunkInfo, TrunkInfoViewModel>()
                .ForMember(x => x.Id, conf => conf.MapFrom(tg => tg.Id.ToString()));

            // The gateway id, dial string key, Q value and refresh time are each null when
            // SipSettings.ProviderGateway is null. Otherwise they come from that gateway, with the
            // id and refresh time turned into strings. ProviderEncryptionType is the display text
            // of the localized entry whose Value equals the stored mode, and the write map looks
            // that text up again. UseCallingRightsMappingProfile is true when a profile reference
            // is set. The profile member itself is skipped here and filled in AfterMap, because
            // resolving it needs the list from the context.
            CreateMap<TrunkGroupEdit, EditTrunkGroupViewModel>()
                .ForMember(model => model.Enabled, expression => expression.MapFrom(model => model.Status == TrunkGroupStatus.Active))
                .ForMember(model => model.EId, expression => expression.MapFrom(model => model.Id.ToString()))
                .ForMember(model => model.IpAddressing, expression => expression.MapFrom(model => model.SipSettings.Ipv6Enabled))
                .ForMember(x => x.SipGatewayId, expression => expression
                    .MapFrom(model => model.SipSettings.ProviderGateway != null ? model.SipSettings.ProviderGateway.Id.ToString() : null))
                .ForMember(x => x.GatewayDialStringKey, expression => expression
                    .MapFrom(model => model.SipSettings.ProviderGateway != null ? model.SipSettings.ProviderGateway.DialStringKey : null))
                .ForMember(x => x.ProviderQValue, expression => expression
                    .MapFrom(model => model.SipSettings.ProviderGateway != null ? model.SipSettings.ProviderGateway.GatewayQValue : null))
                .ForMember(x => x.ProviderRefreshTime, expression => expression
                    .MapFrom(model => model.SipSettings.ProviderGateway != null ? model.SipSettings.ProviderGateway.GatewayRefreshTime.ToString() : null))
                .ForMember(x => x.LineOutTrunk, expression => expression.MapFrom(model => (bool)model.LineOutGroup))
                .ForMember(x => x.ProviderEncryptionType, expression => expression.MapFrom(model => EnumLocalization.GetLocalizedEnumModels<ProviderEncryptionMode>(false).FirstOrDefault(e => e.Value == model.SipSettings.ProviderEncryptionMode).Text))
                .ForMember(x => x.ProviderPortsConfiguration, expression => expression.MapFrom(model => model.OutPortCollection.ToList()))
                .ForMember(x => x.UseCallingRightsMappingProfile, expression => expression.MapFrom(model => model.CallingRightsMappingProfile != null))
                .ForMember(x => x.CallingRightsMappingProfile, conf => conf.Ignore())
                .AfterMap((tg, rvm, context) =>
                {
                    // The caller must pass an IList<CallingRightsProfile> in the mapping options'
                    // Items under the key "CallingRightsProfile". AutoMapper throws when Items is
                    // read on a Map call made without options, and the cast throws if the stored
                    // value has another type.
                    var profiles = ((IList<CallingRightsProfile>)context.Items[nameof(CallingRightsProfile)]).ToList();
                    // The view shows the profile's name, not its id. For example, profiles {1:
                    // "Local", 2: "Intl"} with a stored reference of 2 give "Intl". No match, or a
                    // null reference, gives null through FirstOrDefault and the null-conditional
                    // operator.
                    rvm.CallingRightsMappingProfile = profiles.FirstOrDefault(crp => crp.Id == tg.CallingRightsMappingProfile)?.Name;
                   });

            // SpecialRoutingMode is a colon-separated string, and its first segment, compared
            // case-insensitively, decides how the rest is read. For "block", segment 1 is the
            // blocked-variant value. For "dynlrq", segment 1 holds the headers, segment 2 the
            // request method's localized text, segments 3 and 5 the high and low minutes, and
            // segment 7 the count. The view's own SpecialRoutingMode is not copied from the
            // source. It is rebuilt from the secondary CLD and CGN: "100" and "200" give
            // "100:200", and an empty CLD with "200" gives "200".
            CreateMap<TrunkGroupRouting, RoutingRecordInfoViewModel>()
                .ForMember(rm => rm.Id, conf => conf.MapFrom(e => e.Id.ToString()))
                .ForMember(model => model.BlockedVariantProcessingType, expression => expression
                    .MapFrom((model, _) => ((string)model.SpecialRoutingMode?.Split(':')[0])?.ToLower() == "block"
                        ? EnumLocalization.GetLocalizedEnumModels<BlockedVariantProcessingType>()
                            .First(x => x.Value == model.SpecialRoutingMode?.Split(':')[1]).Value
                        : null))
                .ForMember(model => model.LrqCompatibleHeadersDP, expression => expression
                    .MapFrom((model, _) => ((string)model.SpecialRoutingMode?.Split(':')[0])?.ToLower() == "dynlrq" ? model.SpecialRoutingMode?.Split(':')[1] : null))
                .ForMember(model => model.LrqRequestMethodDP, expression => expression
                    .MapFrom((model, _) => ((string)model.SpecialRoutingMode?.Split(':')[0])?.ToLower() == "dynlrq"
                        ? EnumLocalization.GetLocalizedEnumModels<LrqRequestMethodType>()
                            .FirstOrDefault(e => e.Text == model.SpecialRoutingMode?.Split(':')[2]).Value
                        : null))
                .ForMember(model => model.DynamicLRQTimesHigh, expression => expression.MapFrom((model, _) => ((string)model.SpecialRoutingMode?.Split(':')[0])?.ToLower() == "dynlrq" ? GetTimeFromString($"{model.SpecialRoutingMode.Split(':')[3]}:{model.SpecialRoutingMode.Split(':')[5]}", true) : null))
                .ForMember(model => model.DynamicLRQTimesLow, expression => expression.MapFrom((model, _) => ((string)model.SpecialRoutingMode?.Split(':')[0])?.ToLower() == "dynlrq" ? GetTimeFromString($"{model.SpecialRoutingMode.Split(':')[3]}:{model.SpecialRoutingMode.Split(':')[5]}", false) : null))
                .ForMember(model => model.DynamicLRQTimesCnt, expression => expression
                    .MapFrom((model, _) => ((string)model.SpecialRoutingMode?.Split(':')[0])?.ToLower() == "dynlrq" ? int.Parse(model.SpecialRoutingMode?.Split(':')[7]) : 0))
                .ForMember(model => model.SpecialRoutingMode, expression => expression
                    .MapFrom(model => new[]
                    {
                        model.SpecialRoutingMode != null && ((string) model.SpecialRoutingMode).ToLower() == "dynlrq" ? model.SpecialRoutingMode : null,
                        model.SecondaryCld, model.SecondaryCgn
                    }.Any(x => !string.IsNullOrEmpty(x))
                        ? model.SecondaryCld.IsNullOrWhiteSpace()
                            ? $"{model.SecondaryCgn}"
                            : $"{model.SecondaryCld}:{model.SecondaryCgn}"
                        : null));

            // The SpecialRoutingMode parts are built in the same order the read map splits them.
            // Blank parts are dropped. If more than one part is left, they are joined behind a
            // "DynLRQ:" prefix. For example, headers "H", method "M", high 1 and 30, low 0 and 10,
            // and count 3 give "DynLRQ:H:M:1:30:0:10:3". A blocked-variant value is written behind
            // a "Block:" prefix, as the read map expects, and a single part is passed on without a
            // further prefix. An Id that does not parse becomes 0, a
            // Flag of "*" leaves Cld null, and a Priority of 0 is sent as null.
            CreateMap<AddRoutingRecordViewModel, TrunkGroupRouting>()
                .ForMember(model => model.Id, conf => conf.MapFrom((e, _) => int.TryParse(e.Id, out int id) ? id : 0))
                .ForMember(model => model.Cld, expression => expression.MapFrom(uvm => uvm.Flag != "*" ? uvm.Flag : null))
                .ForMember(model => model.Priority, expression => expression.MapFrom(uvm => uvm.Priority == 0 ? null : (int?)uvm.Priority))
                .ForMember(model => model.CPartyName, expression => expression.MapFrom(model => !string.IsNullOrWhiteSpace(model.CallingPartyName) ? model.CallingPartyName : null))
                .ForMember(model => model.UseOriginatingTrunkForCli, expression => expression.MapFrom(model => (bool?)model.UseOriginatingTrunkForCLI))
                .ForMember(model => model.PreferredRtpPeering, expression => expression.Ignore())
                .ForMember(model => model.UseOrigRtpPeering, expression => expression.Ignore())
                .ForMember(model => model.SpecialRoutingMode, expression => expression.MapFrom(model => new[]
                {
                            !model.BlockedVariantProcessingType.IsNullOrWhiteSpace() ? $"Block:{model.BlockedVariantProcessingType}" : null,
                            model.LrqCompatibleHeadersDP,
                            model.LrqRequestMethodDP,
                            model.DynamicLRQTimesHighMinutes != null && model.DynamicLRQTimesHighSeconds != null ? $"{model.DynamicLRQTimesHighMinutes}:{model.DynamicLRQTimesHighSeconds}" : null,
                            model.DynamicLRQTimesLowMinutes != null && model.DynamicLRQTimesLowSeconds != null ? $"{model.DynamicLRQTimesLowMinutes}:{model.DynamicLRQTimesLowSeconds}" : null,
                            model.DynamicLRQTimesCnt > 0 ? $"{model.DynamicLRQTimesCnt}" : null
                        }
                    .Where(item => !item.IsNullOrWhiteSpace())
                    .Pipe(item => item.Count() > 1 ? $"DynLRQ:{string.Join(":", item)}" : item.FirstOrDefault())));

            // Reads a "high:low" pair and returns one side as an int. The routing read map builds
            // that pair from segments 3 and 5 of the routing mode. For "DynLRQ:H:M:1:30:0:10:3" it
            // passes "1:0", which gives 1 for high and 0 for low.
            int? GetTimeFromString(string time, bool isHigh)
            {
                // A null input gives null instead of an exception. The routing map's interpolated
                // argument is never null, so this guard only matters for other callers.
                if (time == null) return null;
                // Index 0 picks the part before the colon, for DynamicLRQTimesHigh. Index 1 picks
                // the part after it, for DynamicLRQTimesLow.
                var index = isHigh ? 0 : 1;
                // int.Parse throws FormatException for a non-numeric part, so a malformed routing
                // mode fails the whole mapping rather than giving null.
                return int.Parse(time.Split(':')[index]);
            }

            // A new-trunk view becomes the API write model. An Id that is empty or not numeric
            // becomes null, while "15" becomes 15. A true BundlePorts selects Parade bundling, and
            // false selects Disabled. NumberPlan and NumberType stay null when null and are parsed
            // otherwise, so non-numeric text throws FormatException. SynchronizationData is
            // Partial only for a Standalone connection type and Full for every other type. The
            // authentication mode is cast to the nullable API enum.
            CreateMap<CreateTrunkViewModel, TrunkWrite>()
                 .ForMember(tm => tm.Id, expression => expression.MapFrom((tt, _) => int.TryParse(tt.Id, out int id) ? id : (int?)null))
                 .ForMember(x => x.PortBundleType, expression => expression.MapFrom(model => model.BundlePorts ? PortBundleType.Parade : PortBundleType.Disabled))
                 .ForMember(x => x.NumberPlan, expression => expression.MapFrom(model => model.NumberPlan != null ? int.Parse(model.NumberPlan) : (int?)null))
                 .ForMember(x => x.NumberType, expression => expression.MapFrom(model => model.NumberType != null ? int.Parse(model.NumberType) : (int?)null))
                 .ForMember(x => x.LinkType, expression => expression.MapFrom(model => model.LinkType))
                 .ForMember(x => x.SiteRegistration, expression => expression.MapFrom(model => model.SiteRegistration))
                 .ForMember(x => x.NetworkConnectionType, expression => expression.MapFrom(model => model.NetworkConnectionType))
                 .ForMember(x => x.SynchronizationData, expression => expression.MapFrom(model => model.NetworkConnectionType != SiteConnectionType.Standalone ? SyncDataType.Full : SyncDataType.Partial))
                 .ForMember(x => x.SipLogin, expression => expression.MapFrom(model => model.SipLogin))
                 .ForMember(x => x.SipPassword, expression => expression.MapFrom(model => model.SipPassword))
                 .ForMember(x => x.SipAuthenticationUserName, expression => expression.MapFrom(model => model.SipAuthenticationUserName))
                 .ForMember(x => x.SipAuthenticationMode, expression => expression.MapFrom(model => (SipAuthenticationMode?)model.SipAuthenticationMode));

            // The edited trunk view is mapped onto the API trunk. SyncData feeds
            // SynchronizationData, and ResourcesOnRemoteSiteIsDown feeds the remote-site resource
            // flag, because their names differ. A SiteRegistration that does not parse becomes 0,
            // while "3" becomes 3. A null codec list gives an empty list, and each codec otherwise
            // becomes a new Codec with its Name and Index. CallRecordingConfiguration is skipped,
            // so the destination keeps the value it already had, or its default.
            CreateMap<EditTrunkViewModel, Trunk>()
                .ForMember(model => model.CallingPartyNameMessageType, expression => expression.MapFrom(model => model.CallingPartyNameMessageType))

                .ForMember(model => model.PortBundleType, expression => expression.MapFrom(model => model.BundlePorts ? PortBundleType.Parade : PortBundleType.Disabled))
                .ForMember(model => model.RingerPattern, expression => expression.MapFrom(model => model.RingerPattern))
                .ForMember(model => model.RingerChangeOnNumber, expression => expression.MapFrom(model => model.RingerChangeOnNumber))

                .ForMember(model => model.SynchronizationData, expression => expression.MapFrom(model => model.SyncData))
                .ForMember(model => model.SiteRegistration, expression => expression.MapFrom((model, _) => int.TryParse(model.SiteRegistration, out var siteRegistrationValue) ? siteRegistrationValue : 0))
                .ForMember(model => model.PreferredCodecs, expression => expression.MapFrom(model => model.PreferredCodecs == null
                    ? new List<Codec>()
                    : model.PreferredCodecs.Select(vm => new Codec { Name = vm.Name, Index = vm.Index }).ToList()))
                .ForMember(model => model.CodecPreferenceMode, expression => expression.MapFrom(model => model.CodecPreferenceMode))
                .ForMember(model => model.LocalResurceReseveWhenRemoteSiteIsDown, expression => expression.MapFrom(model => model.ResourcesOnRemoteSiteIsDown))
                .ForMember(model => model.CallRecordingConfiguration, expression => expression.Ignore());
            
            // This is a read-only direction: GatewayAddress becomes Network and GatewayPort
            // becomes Port, and the audit fields are copied one to one. On the write side, the
            // connections are built by hand inside the trunk group map below.
            CreateMap<ManagementAPI.Client.Models.TenantDomain.TrunkGroupConnectionConfig, Models.Shared.TrunkConnectionConfigModel>()
                .ForMember(dest => dest.Network, opt => opt.MapFrom(src => src.GatewayAddress))
                .ForMember(dest => dest.Port, opt => opt.MapFrom(src => src.GatewayPort))
                .ForMember(dest => dest.FailureTimeout, opt => opt.MapFrom(src => src.FailureTimeout))
                .ForMember(dest => dest.IsPrimaryGateway, opt => opt.MapFrom(src => src.IsPrimaryGateway))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.ModifyBy, opt => opt.MapFrom(src => src.ModifyBy))
                .ForMember(dest => dest.CreateDate, opt => opt.MapFrom(src => src.CreateDate))
                .ForMember(dest => dest.CreateBy, opt => opt.MapFrom(src => src.CreateBy));

            // SipSettings is built as a new object on every map, so any SipSettings already on the
            // destination is replaced whole. A refresh time of "None" or an empty value gives
            // null, and "30" gives 30, with the same result written both to ProviderGateway and to
            // SipSettings. An encryption text with no matching localized entry falls back to
            // SRTPDisabled. A blank connection Network becomes a null GatewayAddress. Id is parsed
            // from EId with int.Parse, so a non-numeric EId throws.
            CreateMap<EditTrunkGroupViewModel, TrunkGroupEdit>()
                .ForMember(m => m.SipSettings, opt => opt.MapFrom((model, _) => new TrunkGroupSipSettings
                {
                    CallingPartyNameSignalingType = model.CallingPartyNameMessageType,
                    UseDestinationElementInFromHeader = model.UseDestinationElementInFromHeader,
                    MaximumNumberTransmissionRounds = model.MaximumNumberTransmissionRounds,
                    CallingPartyNumberSignalingType = model.CallingPartyNumberMessageType,
                    EnableWideBandSpeechStreaming = model.EnableWideBandSpeechStreaming,
                    SessionRefreshMethod = model.SessionRefreshMethod,
                    Ipv6Enabled = model.IpAddressing,
                    Transport = model.Transport,
                    SupportOfForkedMedia = model.SupportOfForkedMedia,
                    ContinuousASDetectionAndRerouting = model.ContinuousASDetectionAndRerouting,
                    OverrideENUMMapping = model.OverrideENUMMapping,
                    AlwaysAllowNAPTRDialing = model.AlwaysAllowNAPTRDialing,
                    RerouteAsRedirect = model.RerouteAsRedirect,
                    EarlyMediaTerminationOnErrorResponse = model.EarlyMediaTerminationOnErrorResponse,
                    UseRouteSetFromResponses = model.UseRouteSetFromResponses,
                    ProviderGateway = new Gateway
                    {
                        Id = model.SipGatewayId,
                        DialStringKey = model.GatewayDialStringKey,
                        GatewayQValue = model.ProviderQValue,
                        GatewayRefreshTime = model.ProviderRefreshTime == "None"? (int?)null : string.IsNullOrEmpty(model.ProviderRefreshTime) ? (int?)null : int.Parse(model.ProviderRefreshTime)
                    },
                    GatewayDialStringKey = model.GatewayDialStringKey,
                    GatewayQValue = model.ProviderQValue,
                    GatewayRefreshTime = model.ProviderRefreshTime == "None" ? (int?)null : string.IsNullOrEmpty(model.ProviderRefreshTime) ? (int?)null : int.Parse(model.ProviderRefreshTime),
                    ProviderOverloadThreshold = model.ProviderOverloadThreshold,
                    AddDestinationElementToRequestURI = model.AddTelUriToHeaders,
                    ProviderEncryptionMode = EnumLocalization.GetLocalizedEnumModels<ProviderEncryptionMode>().FirstOrDefault(m => m.Text == model.ProviderEncryptionType)?.Value ?? ProviderEncryptionMode.SRTPDisabled,
                    GatewayRefreshStatusPollableOption = model.GatewayRefreshStatusPollableOption,
                    RefreshStatusUdpOptionPingInterval = model.RefreshStatusUdpOptionPingInterval,
                    RefreshStatusUdpOptionPingFailCountThershold = model.RefreshStatusUdpOptionPingFailCountThershold,
                    Connections = model.Connections.Select(connection => new TrunkGroupConnectionConfig
                    {
                        GatewayAddress =
                            connection.Network.IsNullOrWhiteSpace() ? null : connection.Network,
                        GatewayPort = int.TryParse("5060", out var port) ? port : (int?)null
                            
                    }).ToList()
                    
                }))
                .ForMember(m => m.Id, opt => opt.MapFrom(model => int.Parse(model.EId)))
                .ForMember(m => m.Status, opt => opt.MapFrom(model => model.Enabled ? TrunkGroupStatus.Active : TrunkGroupStatus.Inactive))
                .ForMember(m => m.LineOutGroup, opt => opt.MapFrom(model => model.LineOutTrunk ? model.LineOutGroup : (object)null))
                .ForMember(m => m.UseCallingRightsMappingProfile, opt => opt.MapFrom(model => model.UseCallingRightsMappingProfile ? model.CallingRightsMappingProfile : (object)null))
                .ForMember(m => m.OutPortCollection, opt => opt.MapFrom(model => model.ProviderPortsConfiguration == null ? new List<OutPortGroupInformation>() : model.ProviderPortsConfiguration.ToList()))
                .ForMember(m => m.RegistryRefreshTimeout, opt => opt.MapFrom(model => model.RegistryRefreshTimeout))
                .ForMember(m => m.SipGroupRegistryServerHost, opt => opt.MapFrom(model => model.SipGroupRegistryServerHost))
                .ForMember(m => m.SipGroupRegistryServerPort, opt => opt.MapFrom(model => model.SipGroupRegistryServerPort))
                .ForMember(m => m.SenderName, expression => expression.MapFrom(model => model.SenderName))
                .ForMember(m => m.SipGroupRegistryUser, opt => opt.MapFrom(model => model.SipGroupRegistryUser))
                .ForMember(m => m.SipGroupRegistryPassword, opt => opt.MapFrom(model => model.SipGroupRegistryPassword))
                .ForMember(m => m.SipGroupRegistryHandling, opt => opt.MapFrom(model => model.SipGroupRegistryHandling))
                .ForMember(m => m.SipGroupRegistryTransport, opt => opt.MapFrom(model => model.SipGroupRegistryTransport))
                .ForMember(m => m.SipGroupRegistryUserpart, opt => opt.MapFrom(model => model.SipGroupRegistryUserpart));

            // The SIP gateway view feeds two API shapes, this link and the ENUM variant below.
            // Both copy LinkType and PrimaryGatewayPath explicitly and leave the other members to
            // name matching.
            CreateMap<Models.Trunks.TrunkGroupSipGateway, TrunkGroupSipLink>()
                .ForMember(m => m.LinkType, opt => opt.MapFrom(model => model.LinkType))
                .ForMember(m => m.PrimaryGatewayPath, opt => opt.MapFrom(model => model.PrimaryGatewayPath));

            // The rules match the link mapping above, so a change to one of these two maps usually
            // needs the same change in the other.
            CreateMap<Models.Trunks.TrunkGroupSipGateway, TrunkGroupSipEnum>()
                .ForMember(m => m.LinkType, opt => opt.MapFrom(model => model.LinkType))
                .ForMember(m => m.PrimaryGatewayPath, opt => opt.MapFrom(model => model.PrimaryGatewayPath));

            // The recording configuration's id becomes a string. RecordingType and TriggerEvent
            // become their enum names through ToString, so the reverse map can parse them back. An
            // undefined numeric enum value would come out as digits instead of a name.
            CreateMap<TrunkRecordingConfiguration, TrunkRecordingConfigurationViewModel>()
                .ForMember(rm => rm.EId, conf => conf.MapFrom(e => e.Id.ToString()))
                .ForMember(rm => rm.RecordingType, conf => conf.MapFrom(e => e.RecordingType.ToString()))
                .ForMember(rm => rm.TriggerEvent, conf => conf.MapFrom(e => e.TriggerEvent.ToString()));

            // This reverses the map above. EId is parsed with int.Parse, and the two enum members
            // are parsed with the generic Enum.Parse, which matches names case-sensitively and
            // throws ArgumentException for an unknown name. CreatedBy and CreatedDate map onto
            // CreateBy and CreateDate because their names differ.
            CreateMap<TrunkRecordingConfigurationViewModel, TrunkRecordingConfiguration>()
                .ForMember(rm => rm.Id, conf => conf.MapFrom(e => int.Parse(e.EId)))
                .ForMember(rm => rm.RecordingType, conf => conf.MapFrom(e => Enum.Parse<TrunkRecordingType>(e.RecordingType)))
                .ForMember(rm => rm.TriggerEvent, conf => conf.MapFrom(e => Enum.Parse<TrunkRecordingTriggerEvent>(e.TriggerEvent)))
                .ForMember(rm => rm.CreateBy, conf => conf.MapFrom(e => e.CreatedBy))
                .ForMember(rm => rm.CreateDate, conf => conf.MapFrom(e => e.CreatedDate))
                .ForMember(rm => rm.ModifyBy, conf => conf.MapFrom(e => e.ModifyBy))
                .ForMember(rm => rm.LastModified, conf => conf.MapFrom(e => e.LastModified));

            // Only the id needs an explicit rule, turning 5 into the string "5". The remaining
            // recording members are matched by name.
            CreateMap<TrunkRecording, TrunkRecordingViewModel>()
                .ForMember(ch => ch.EId, conf => conf.MapFrom(f => f.Id.ToString()));
        }
    }
}
