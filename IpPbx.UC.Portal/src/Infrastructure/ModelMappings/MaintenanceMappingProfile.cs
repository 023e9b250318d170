/*
 * Registers AutoMapper maps between the management API's maintenance models and the portal's view
 * models. The constructor calls five private helpers, and each one adds the maps for one
 * maintenance area. Most of these maps match properties by name, and several also map back with
 * ReverseMap. The service health maps turn sentinel numbers and dates into localized resource
 * text.
 */
using System;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Maintenance;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class MaintenanceMappingProfile : Profile
    {
        public MaintenanceMappingProfile()
        {
            CreateVoiceTranscriptionProfile();
            CreateServiceHealthProfile();
            CreateFederationLogProfile();
            CreateChangeLogProfile();
            CreateMailQueueStatusProfile();
        }

        private void CreateVoiceTranscriptionProfile()
        {
            CreateMap<VoiceTranscriptionViewModel, VoiceTranscriptionInfo>();
            // Only this direction names LastCompletedAt explicitly. The map on the line above
            // relies on name matching.
            CreateMap<VoiceTranscriptionInfo, VoiceTranscriptionViewModel>()
                .ForMember(o => o.LastCompletedAt, o => o.MapFrom(m => m.LastCompletedAt)); ;
            CreateMap<VoiceMessageTranscription, VoiceMessageTranscriptionViewModel>().ReverseMap();
        }

        private void CreateServiceHealthProfile()
        {
            // A negative SecondsSinceLastCall becomes the no-calls resource text. Any other value
            // becomes its number as a string, so 42 gives "42".
            CreateMap<ServiceHealthInformation, ServiceHealthViewModel>()
                .ForMember(vm => vm.SecondsSinceLastCall, o => o
                    .MapFrom(model => model.SecondsSinceLastCall < 0 ? Resources.Resources.ServiceHealth_SecondsSinceLastCall_NoCalls : model.SecondsSinceLastCall.ToString()))
                .ForMember(vm => vm.LastRegistration, o => o
                    .MapFrom(model => GetRegistrationMessageFromModel(model)));

            CreateMap<ServiceConfigurationLoadedConfirmation, ServiceConfigurationLoadedConfirmationViewModel>().ReverseMap();

            // Lets a plain string map to a ServiceHealthFirmwareVersions whose FirmwareVersion is
            // that string.
            CreateMap<string, ServiceHealthFirmwareVersions>()
                .ForMember(vm => vm.FirmwareVersion, o => o
                    .MapFrom(model => model));
        }

        /// <summary>
        /// Compares only the year. Any date in year 9999 (DateTime.MaxValue) means no registration,
        /// and any date in year 1753 (SqlDateTime.MinValue) means no conclusion.
        /// </summary>
        private static string GetRegistrationMessageFromModel(ServiceHealthInformation model)
        {
            if (model.LastRegistration.Year == DateTime.MaxValue.Year)
            {
                return Resources.Resources.ServiceHealth_LastRegistration_NoRegistration;
            }
            else if (model.LastRegistration.Year == System.Data.SqlTypes.SqlDateTime.MinValue.Value.Year)
            {
                return Resources.Resources.ServiceHealth_LastRegistration_NoConclusion;
            }

            // Builds the format at call time from the current thread's UI culture. For en-US this
            // yields "M/d/yyyy HH:mm", with 24-hour time.
            return model.LastRegistration.ToString($"{System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern} HH:mm");
        }

        private void CreateFederationLogProfile()
        {
            CreateMap<FederationLogViewModel, FederationLogInfo>().ReverseMap();
        }

        private void CreateChangeLogProfile()
        {
            CreateMap<ChangeLogViewModel, ChangeLogInfo>().ReverseMap();
        }

        private void CreateMailQueueStatusProfile()
        {
            CreateMap<BriefMailQueueStatusViewModel, BriefQueueMailStatus>().ReverseMap();
        }
    }
}
