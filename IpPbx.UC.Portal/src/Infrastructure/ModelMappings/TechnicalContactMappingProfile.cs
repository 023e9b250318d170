/*
 * Sets up AutoMapper conversions for the general-settings tabs: reseller contact data fills the
 * partner information tab, and the technical contact tab's flat form fields map back into a
 * configuration with a parsed type and a nested direct contact.
 */
using AutoMapper;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class TechnicalContactMappingProfile : Profile
    {
        public TechnicalContactMappingProfile()
        {

            CreateMap<ResellerContact, PartnerInformationTabViewModel>()
                .ForMember(m => m.CompanyName, o => o.MapFrom(model => model.CompanyName))
                .ForMember(m => m.Name, o => o.MapFrom(model => model.Name))
                .ForMember(m => m.EMail, o => o.MapFrom(model => model.EMail));

            // Mode must be an exact, case-sensitive name of TechnicalContactConfigurationType;
            // Enum.Parse throws for any other string or null, so mapping fails instead of falling
            // back to a default type.
            CreateMap<TechnicalContactTabViewModel, TechnicalContactConfiguration>()
                .ForMember(
                    m => m.Type,
                    o => o.MapFrom(model => TechnicalContactConfigurationType.Parse(typeof(TechnicalContactConfigurationType), model.Mode)))
                .ForPath(m => m.DirectContact.Name, o => o.MapFrom(model => model.ContactName))
                .ForPath(m => m.DirectContact.Email, o => o.MapFrom(model => model.Email))
                .ForPath(m => m.DirectContact.PublicNumber, o => o.MapFrom(model => model.PublicNumber))
                .ForPath(m => m.DirectContact.InternalNumber, o => o.MapFrom(model => model.InternalNumber))
                ;

        }
    }
}
