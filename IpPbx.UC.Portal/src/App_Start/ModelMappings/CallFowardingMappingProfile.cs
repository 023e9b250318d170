/*
 * Defines AutoMapper maps between the portal's call forwarding and voicemail view models and the
 * management API client models, in both directions for forwarding and voicemail settings. Most
 * maps rely on matching property names. The voicemail maps add explicit rules for the remote
 * inquiry credentials.
 */
using System;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
	public class CallFowardingMappingProfile : Profile
	{
		public CallFowardingMappingProfile()
		{
			CreateMap<ForwardingViewModel, Forwarding>();
			CreateMap<Forwarding, ForwardingViewModel>();

			CreateMap<CallForwardingViewModel, ForwardingConfiguration>();
			CreateMap<ForwardingConfiguration, CallForwardingViewModel>();

			// voice message
			CreateMap<VoicemailAnnouncementSettings, VoicemailSettingsViewModel>()
				.ForMember(sipvm => sipvm.RemoteInquiryPasswordConfirmation, o => o.MapFrom(sip => sip.RemoteInquiryPassword));

			// A submitted password equal to the fixed literal maps to an empty string, and a PIN
			// equal to it maps to null. Any other value, including null, passes through unchanged.
			CreateMap<VoicemailSettingsViewModel, VoicemailAnnouncementSettings>()
				.ForMember(m => m.RemoteInquiryPassword, member => member.MapFrom(vm => vm.RemoteInquiryPassword != "ðñòóô" ? vm.RemoteInquiryPassword : String.Empty))
				.ForMember(m => m.RemoteInquiryPin, member => member.MapFrom(vm => vm.RemoteInquiryPin != "ðñòóô" ? vm.RemoteInquiryPin : null));

			// FileScope is converted through VoicemailFileScopes.FromFileScope rather than copied
			// by name.
			CreateMap<VoicemailFile, VoicemailFileViewModel>()
				.ForMember(vm => vm.FileScope, member => member.MapFrom(m => VoicemailFileScopes.FromFileScope(m.FileScope)));
		}
	}
}
