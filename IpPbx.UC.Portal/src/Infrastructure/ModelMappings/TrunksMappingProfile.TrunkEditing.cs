/*
 * Registers the AutoMapper maps that carry trunk editing data between the portal's edit view model
 * and the management API's tenant-domain trunk models. The three nested settings types map both
 * ways through ReverseMap. The view model to Trunk and Trunk to view model maps are declared
 * separately, with explicit member and path rules where names, types or meaning differ between the
 * two sides. Renames such as ComputerName to Host and MaxIncomingCalls to MaxIncommingCalls appear
 * in both directions, so loading and saving a trunk keeps those values.
 */
using System;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.Trunks;
using ApiModels = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using PortalModels = IpPbx.UC.Portal.Models.Trunks;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public partial class TrunksMappingProfile : Profile
    {
        /// <summary>
        /// Only registers map definitions; nothing is converted until a mapper built from this
        /// profile's configuration calls Map. When the outer trunk maps reach members of these
        /// nested types by name, they use the maps registered at the top of the method.
        /// </summary>
        private void CreateTrunkEditingMappings()
        {
            #region "EditTrunkViewModel - related classes"

            // ReverseMap adds the opposite direction from the same definition, so these settings
            // objects convert identically whether a trunk is being loaded or saved.
            CreateMap<ApiModels.TrunkDorteTixSettings, PortalModels.TrunkDorteTixSettings>().ReverseMap();
            // In the Trunk to view model map below, explicit path rules replace parts of this
            // conversion, so RepeatPassword is filled from the stored Password.
            CreateMap<PortalModels.TrunkSipCredentials, ApiModels.TrunkSipCredentials>().ReverseMap();
            // In the Trunk to view model direction, MediaEncryptionTypes is ignored and the repeat
            // key is copied from PresharedKeyStatic, overriding what this plain map would do.
            CreateMap<PortalModels.TrunkEncryption, ApiModels.TrunkEncryption>().ReverseMap();
            #endregion

            #region "EditTrunkViewModel to Tenant Domain Models "

            // Has no member rules, so only members whose names and types match by convention are
            // copied. The renames and the fax flag inversion set up for Trunk below do not apply
            // here.
            CreateMap<EditTrunkViewModel, TrunkWrite>();

            // An empty or null PortBundleType becomes SingleTcp; any other string goes through
            // Enum.Parse, which is case sensitive and throws for a name the enum lacks. A null
            // Description becomes an empty string. AvailableCodecs is ignored, so the form never
            // sets the trunk's codec list. SupportsFaxmethod3 is negated: a view model value of
            // true gives false on the Trunk.
            CreateMap<EditTrunkViewModel, Trunk>()
                .ForMember(o => o.PortBundleType,
                    opts => opts.MapFrom<PortBundleType>(m => string.IsNullOrEmpty(m.PortBundleType) ? PortBundleType.SingleTcp
                        : (PortBundleType)Enum.Parse(typeof(PortBundleType), m.PortBundleType)))
                 .ForMember(o => o.Host,
                     opts => opts.MapFrom(m => m.ComputerName))
                .ForMember(o => o.Description,
                    opts => opts.MapFrom(m => m.Description != null ? m.Description : String.Empty))
                .ForMember(o => o.MaxIncommingCalls,
                    opts => opts.MapFrom(m => m.MaxIncomingCalls))
                .ForPath(o => o.MediaSettings.AvailableCodecs,
                    opts => opts.Ignore())
                .ForPath(o => o.MediaSettings.CodecG711,
                    opts => opts.MapFrom(m => m.MediaSettings.CodecG711))
                .ForPath(o => o.MediaSettings.CodecG711ALaw,
                    opts => opts.MapFrom(m => m.MediaSettings.CodecG711ALaw))
                .ForPath(o => o.MediaSettings.CodecG722,
                    opts => opts.MapFrom(m => m.MediaSettings.CodecG722))
                .ForPath(o => o.MediaSettings.CodecG729,
                    opts => opts.MapFrom(m => m.MediaSettings.CodecG729))
                .ForPath(o => o.MediaSettings.CodecT38,
                    opts => opts.MapFrom(m => m.MediaSettings.CodecT38))
                .ForPath(o => o.MediaSettings.CodecTransparent,
                    opts => opts.MapFrom(m => m.MediaSettings.CodecTransparent))

                .ForPath(o => o.MediaSettings.NoSupportOfInitialInvitesWithG711AndT38,
                    opts => opts.MapFrom(m => m.MediaSettings.NoSupportOfInitialInvitesWithG711AndT38))
                .ForPath(o => o.MediaSettings.SupportsFaxmethod3,
                    opts => opts.MapFrom(m => !m.MediaSettings.SupportsFaxmethod3))
                .ForPath(o => o.MediaSettings.CodecPreferenceModeType,
                    opts => opts.MapFrom(m => m.MediaSettings.CodecPreferenceModeType))
                .ForMember(o => o.CallingPartyNumberSignaling,
                    opts => opts.MapFrom(m => m.CallingPartyNumberSignalingType))
                .ForMember(o => o.SpecificCallingPartyNumber,
                    opts => opts.MapFrom(m => m.SpecificCallingPartyNumber));
            #endregion

            #region "Tenant Domain Models to EditTrunkViewModel "
            // PortBundleType is written as the enum name, which the parse in the reverse map
            // accepts. The stored user name and password fill both the nested SipCredentials and
            // the top-level fields, and both repeat fields also receive the password, so they
            // start equal to it. SpecificCallingPartyNumber feeds both SignallingUsedNumber and
            // SpecificCallingPartyNumber. SupportsFaxmethod3 is inverted again, so a Trunk value
            // of false shows as true, and saving that flips it back to false. SyncDataType is
            // always set to None and UserPictures to false, whatever the source holds.
            CreateMap<Trunk, EditTrunkViewModel>()
                .ForMember(o => o.PortBundleType,
                    opts => opts.MapFrom(m => m.PortBundleType.ToString()))
                .ForMember(o => o.ComputerName,
                    opts => opts.MapFrom(src => src.Host))
                .ForMember(o => o.MaxIncomingCalls,
                    opts => opts.MapFrom(m => m.MaxIncommingCalls))
                 .ForPath(o => o.SipCredentials.UserId,
                    opts => opts.MapFrom(src => src.SipCredentials.UserId))
                .ForPath(o => o.SipCredentials.UserName,
                    opts => opts.MapFrom(src => src.SipCredentials.UserName))
                .ForPath(o => o.UserName,
                    opts => opts.MapFrom(src => src.SipCredentials.UserName))
                .ForPath(o => o.SipCredentials.Password,
                    opts => opts.MapFrom(src => src.SipCredentials.Password))
                .ForPath(o => o.Password,
                    opts => opts.MapFrom(src => src.SipCredentials.Password))
                .ForPath(o => o.SipCredentials.RepeatPassword,
                    opts => opts.MapFrom(src => src.SipCredentials.Password))
                .ForPath(o => o.RepeatPassword,
                    opts => opts.MapFrom(src => src.SipCredentials.Password))
                .ForPath(o => o.SipCredentials.AuthenticationMode,
                    opts => opts.MapFrom(src => src.SipCredentials.AuthenticationMode.ToString()))
                .ForPath(o => o.TrunkEncryption.MediaEncryptionTypes,
                    opts => opts.Ignore())
                .ForPath(o => o.TrunkEncryption.PresharedKeyStaticRepeat,
                    opts => opts.MapFrom(src => src.TrunkEncryption.PresharedKeyStatic))
                .ForPath(o => o.TrunkEncryption.PresharedKeyStatic,
                    opts => opts.MapFrom(src => src.TrunkEncryption.PresharedKeyStatic))
                .ForPath(o => o.TrunkEncryption.MediaEncryptionType,
                    opts => opts.MapFrom(src => src.TrunkEncryption.MediaEncryptionType.ToString()))
                .ForMember(o => o.VelvodexLinkSettings,
                    opts => opts.MapFrom(src => src.VelvodexLinkSettings))
                .ForMember(o => o.CallingPartyNumberSignalingType,
                    opts => opts.MapFrom(src => src.CallingPartyNumberSignaling))
               .ForMember(o => o.SignallingUsedNumber,
                    opts => opts.MapFrom(src => src.SpecificCallingPartyNumber))
                .ForMember(o => o.SpecificCallingPartyNumber,
                    opts => opts.MapFrom(src => src.SpecificCallingPartyNumber))
                .ForPath(o => o.MediaSettings.SupportsFaxmethod3,
                    opts => opts.MapFrom(src => !src.MediaSettings.SupportsFaxmethod3))
                .ForPath(o => o.MediaSettings.CodecG729,
                    opts => opts.MapFrom(src => src.MediaSettings.CodecG729))
                .ForPath(o => o.MediaSettings.CodecG711,
                    opts => opts.MapFrom(src => src.MediaSettings.CodecG711))
                .ForPath(o => o.MediaSettings.CodecG711ALaw,
                    opts => opts.MapFrom(src => src.MediaSettings.CodecG711ALaw))
                .ForPath(o => o.MediaSettings.CodecT38,
                    opts => opts.MapFrom(src => src.MediaSettings.CodecT38))
                .ForPath(o => o.MediaSettings.CodecG722,
                    opts => opts.MapFrom(src => src.MediaSettings.CodecG722))
                .ForPath(o => o.MediaSettings.CodecTransparent,
                    opts => opts.MapFrom(src => src.MediaSettings.CodecTransparent))
                .ForPath(o => o.MediaSettings.NoSupportOfInitialInvitesWithG711AndT38,
                    opts => opts.MapFrom(src => src.MediaSettings.NoSupportOfInitialInvitesWithG711AndT38))
                .ForPath(o => o.VelvodexLinkSettings.SyncDataType,
                    opts => opts.MapFrom(src => SyncDataType.None))
                .ForPath(o => o.UserPictures,
                    opts => opts.MapFrom(src => false));

            #endregion
        }
    }
}
