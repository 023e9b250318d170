/*
 * Maps phonebook items between the client model and the portal view model by inverting the
 * visibility flag. The global phonebook entry maps one way by matching names.
 */
using AutoMapper;
using ClientModels = IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class PhoneBookMappingProfile : Profile
    {
        public PhoneBookMappingProfile()
        {
            CreateMap<PhonebookViewModel, PhoneBookItemInfo>()
                .ForMember(m => m.Hide, member =>
                {
                    // ShowInPhonebook = true gives Hide = false, and the reverse map undoes this.
                    member.MapFrom(m => !m.ShowInPhonebook);
                });

            CreateMap<PhoneBookItemInfo, PhonebookViewModel>()
                .ForMember(vm => vm.ShowInPhonebook, member =>
                {
                    member.MapFrom(m => !m.Hide);
                });

            CreateMap<ClientModels.UserDomain.GlobalPhonebookEntry, GlobalPhonebookEntryViewModel>();
        }
    }
}
