/*
 * Maps a reseller contact onto the partner-information tab view model, and the technical-contact
 * tab view model onto the API's technical contact configuration, filling its nested direct
 * contact.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.GeneralSettings;
using System;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class TechnicalContactMappingProfile : Profile
    {
        public TechnicalContactMappingProfile()
        {
            CreateMap<ResellerContact, PartnerInformationTabViewModel>()
                .ForMember(m => m.CompanyName, o => o.MapFrom(model => model.CompanyName))
                .ForMember(m => m.Name, o => o.MapFrom(model => model.Name))
                .ForMember(m => m.EMail, o => o.MapFrom(model => model.EMail));

            // Enum.Parse is case-sensitive here and throws when Mode is null or names no
            // TechnicalContactConfigurationType member. ForPath writes the DirectContact
            // properties.
            CreateMap<TechnicalContactTabViewModel, TechnicalContactConfiguration>()
                .ForMember(m => m.Type, o => o.MapFrom(model => Enum.Parse(typeof(TechnicalContactConfigurationType), model.Mode)))
                .ForPath(m => m.DirectContact.Name, o => o.MapFrom(model => model.ContactName))
                .ForPath(m => m.DirectContact.Email, o => o.MapFrom(model => model.Email))
                .ForPath(m => m.DirectContact.PublicNumber, o => o.MapFrom(model => model.PublicNumber))
                .ForPath(m => m.DirectContact.InternalNumber, o => o.MapFrom(model => model.InternalNumber));
        }
    }
}
