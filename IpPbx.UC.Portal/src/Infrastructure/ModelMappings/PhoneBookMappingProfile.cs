/*
 * Registers AutoMapper maps between portal view models and management API client models for global
 * and personal phone books and their imports. Visibility is stored inverted: the view model's
 * ShowInPhonebook is the negation of the API's Hide, mapped in both directions. A user's Number
 * becomes a read-only global entry whose description comes from FillOwnNumberDescription.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Portal.Models.PhoneBookImport;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class PhoneBookMappingProfile : Profile
    {
        public PhoneBookMappingProfile()
        {
            CreateMap<PhonebookViewModel, GlobalPhoneBookItemInfo>()
                .ForMember(m => m.Hide, member => member.MapFrom(m => !m.ShowInPhonebook));

            CreateMap<GlobalPhoneBookItemInfo, PhonebookViewModel>()
                .ForMember(vm => vm.ShowInPhonebook, member => member.MapFrom(m => !m.Hide));

            CreateMap<GlobalPhonebookEntry, GlobalPhonebookEntryViewModel>();

            CreateMap<PersonalPhonebookEntry, PersonalPhonebookEntryViewModel>();
            CreateMap<PersonalPhonebookEntryViewModel, PersonalPhonebookEntry>();

            // Only the renamed members are configured here; all others map by matching names.
            CreateMap<ImportPhoneBookViewModel, GlobalPhonebookImportParameters>()
                .ForMember(m => m.AffixName, member => member.MapFrom(vm => vm.AppendAffix))
                .ForMember(m => m.ImportOption, member => member.MapFrom(vm => vm.ImportUpdateMode));

            CreateMap<PersonalPhonebookImportViewModel, PersonalPhonebookImportParameters>()
                .ForMember(m => m.ImportOption, member => member.MapFrom(vm => vm.ImportUpdateMode));

            // The entry is neither shown nor editable; Owner becomes its name, InternalNumber its
            // number, and its status is fixed to "Unknown".
            CreateMap<Number, GlobalPhonebookEntryViewModel>()
                .ForMember(vm => vm.Name, o => o.MapFrom(member => member.Owner))
                .ForMember(vm => vm.Number, o => o.MapFrom(member => member.InternalNumber))
                .ForMember(vm => vm.Description, o => o.MapFrom(member => FillOwnNumberDescription(member)))
                .ForMember(vm => vm.ShowInPhonebook, o => o.MapFrom(member => false))
                .ForMember(vm => vm.Editable, o => o.MapFrom(member => false))
                .ForMember(vm => vm.UserStatus, o => o.MapFrom(member => "Unknown"));
        }

        private static string FillOwnNumberDescription(Number number)
        {
            // The type check is case-sensitive. A "Substituted" number with PublicNumber "123"
            // yields "123" plus the alternative-number text; other types yield just "123", and a
            // null PublicNumber becomes empty.
            string publicPostfix = number.Type.Equals("Substituted") ? Resources.Resources.Phonebook_AlternativeNumber : string.Empty;
            return (number.PublicNumber ?? string.Empty) + publicPostfix;
        }
    }
}
