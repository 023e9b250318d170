/*
 * Configures AutoMapper conversions between the portal's SIP trunk edit form and the management
 * API trunk model, and between trunk recording settings and their view model. Each pair is mapped
 * in both directions, and form-specific encodings such as string booleans, localized trunk type
 * names and a split-out sync flag are converted along the way.
 */
using System;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Trunks;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings;

public partial class TrunksMappingProfile : Profile
{
    public TrunksMappingProfile()
    {
        #region Sip Trunks

        // The form sends CreateManually as "-1" for true, and any other value maps to false. The
        // Velvodex CCSE flag is ignored so a form save never overwrites it.
        CreateMap<EditTrunkViewModel, Trunk>()
            .ForMember(m => m.CreateManually,
                o => o.MapFrom(model => model.CreateManually == "-1"))
            .ForMember(m => m.PortBundleType,
                o => o.MapFrom(model => new TrunkTypes().GetTrunkTypeFromLocalized(model.PortBundleType)))
            .ForPath(m => m.VelvodexLinkSettings.CcseSupported, o => o.Ignore());

        // This reverses the map above. CreateManually becomes "-1" only when it is true and "0"
        // otherwise. The CallForwarding bit of SyncDataType is exposed as its own CallForwarding
        // bool, and SyncDataPartner receives the value minus 4 when that bit is set, or the value
        // unchanged when it is not.
        CreateMap<Trunk, EditTrunkViewModel>()
            .ForMember(m => m.CreateManually,
                o => o.MapFrom(model => model.CreateManually == true ? "-1" : "0"))
            .ForMember(m => m.PortBundleType,
                o => o.MapFrom(model => new TrunkTypes().GetLocalizedTrunkType(model.PortBundleType.ToString())))
            .ForPath(m => m.SyncDataPartner,
                o => o.MapFrom(src =>
                    src.VelvodexLinkSettings.SyncDataType.HasFlag(SyncDataType.CallForwarding)
                        ? src.VelvodexLinkSettings.SyncDataType - 4
                        : src.VelvodexLinkSettings.SyncDataType))
            .ForPath(m => m.CallForwarding,
                o => o.MapFrom(src => src.VelvodexLinkSettings.SyncDataType.HasFlag(SyncDataType.CallForwarding)));

        #endregion

        // The all-accounts option shows as on when RecAll is set or when any auto-record numbers
        // exist.
        CreateMap<TrunkRecordingConfiguration, Models.GeneralSettings.TrunkRecordingConfigurationViewModel>()
            .ForMember(m => m.RecordingForAllAccounts, o => o.MapFrom(m => m.RecAll || m.RecAutoNumbers.Length != 0));

        // StringSplitOptions.None keeps empty entries, so "a;;b" gives three numbers, one of them
        // empty. Retention days and the storage quota are sent as null whenever their enable
        // switch is off, whatever values the form held.
        CreateMap<Models.GeneralSettings.TrunkRecordingConfigurationViewModel, TrunkRecordingConfiguration>()
            .ForMember(m => m.RecAutoNumbers, o => o.MapFrom(m => m.RecAutoNumbers.Split(';', StringSplitOptions.None)))
            .ForMember(m => m.RetentionDays, o => o.MapFrom(m => m.RetentionEnabled ? m.RetentionDays : null))
            .ForMember(m => m.RecordingsStorageSizeInMb, o => o.MapFrom(m => m.QuotaEnabled ? m.RecordingsStorageSizeInMb : null));
    }
}
