/*
 * Registers AutoMapper maps between the trunk recording models from the management API and the
 * portal's view models: configuration maps both ways, recordings map one way to the view, and log
 * entries map both ways by matching member names.
 */
using System;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public partial class TrunksMappingProfile : Profile
    {
        private void CreateTrunkRecordingMappings()
        {
            // The enabled flags come from whether the nullable values are set, so RetentionDays 30
            // gives RetentionEnabled true and null gives false; the auto numbers become one
            // semicolon-joined string.
            CreateMap<TrunkRecordingConfiguration, TrunkRecordingConfigurationViewModel>()
                .ForMember(o => o.RetentionEnabled, o => o.MapFrom(m => m.RetentionDays.HasValue))
                .ForMember(o => o.QuotaEnabled, o => o.MapFrom(m => m.RecordingsStorageSizeInMb.HasValue))
                .ForMember(o => o.RecFolder, o => o.MapFrom(m => m.RecFolder))
                .ForMember(o => o.RecAutoNumbers, o => o.MapFrom(m => string.Join(";", m.RecAutoNumbers)))
                .ForMember(o => o.EnableRecAll, o => o.Ignore())
                .ForMember(o => o.RecDirectionList, o => o.Ignore());

            // Auto numbers are parsed back from the text by ParseContactNumbers, and retention and
            // quota values are copied as given without consulting the enabled flags.
            CreateMap<TrunkRecordingConfigurationViewModel, TrunkRecordingConfiguration>()
                .ForMember(o => o.RecFolder, o => o.MapFrom(m => m.RecFolder))
                .ForMember(o => o.RecAutoNumbers, o => o.MapFrom(m => TrunkRecordingConfigurationViewModel.ParseContactNumbers(m.RecAutoNumbers)))
                .ForMember(o => o.RetentionDays, o => o.MapFrom(m => m.RetentionDays))
                .ForMember(o => o.RecordingsStorageSizeInMb, o => o.MapFrom(m => m.RecordingsStorageSizeInMb));

            // CallDirection is converted to an integer before the CallDirectionTypes lookup, and
            // any recorded LastDownloadedAt marks the recording as downloaded.
            CreateMap<TrunkRecording, TrunkRecordingViewModel>()
                .ForMember(o => o.DateTime, o => o.MapFrom(m => m.StartTimeUtc))
                .ForMember(o => o.CallDirection, o => o.MapFrom(m => CallDirectionTypes.GetType(Convert.ToInt32(m.CallDirection))))
                .ForMember(o => o.Downloaded, o => o.MapFrom(m => m.LastDownloadedAt != null));

            CreateMap<TrunkRecordingLogEntry, TrunkRecordingLogViewModel>()
                .ReverseMap();
        }

    }
}
