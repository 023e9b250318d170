/*
 * AutoMapper maps, in both directions, between the portal's call forwarding and voicemail view
 * models and the management API models; only the voicemail settings map toward the API has a
 * custom rule.
 */
using AutoMapper;
using VelbeNo.UC.ManagementAPI.Client.Models.UserDomain;
using VelbeNo.UC.Portal.Models.Users;

namespace VelbeNo.UC.Portal.Infrastructure.ModelMappings;

public class CallForwardingMappingProfile : Profile
{
    public CallForwardingMappingProfile()
    {
        CreateMap<ForwardingViewModel, Forwarding>();
        CreateMap<Forwarding, ForwardingViewModel>();

        CreateMap<CallForwardingViewModel, ForwardingConfiguration>();
        CreateMap<ForwardingConfiguration, CallForwardingViewModel>();

        // Voicemail
        CreateMap<VoicemailAnnouncementSettings, VoicemailSettingsViewModel>();
        // A PIN equal to the fixed placeholder string becomes null; any other value is copied
        // unchanged.
        CreateMap<VoicemailSettingsViewModel, VoicemailAnnouncementSettings>()
            .ForMember(m => m.RemoteInquiryPin,
              m => m.MapFrom(vm =>
                vm.RemoteInquiryPin != "ðñòóô" ? vm.RemoteInquiryPin : null));
    }
}
