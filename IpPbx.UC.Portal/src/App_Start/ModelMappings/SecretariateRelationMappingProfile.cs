/*
 * Defines AutoMapper mappings in both directions between the management API's secretariate
 * relation, skin and speed-dial models and the portal's view models. The relation mappings match
 * properties by name only; the skin and speed-dial mappings go through the private helpers below.
 * Toward the portal, an empty skin becomes the localized system-default label, and each side's
 * option list is built from its own first-speed-dial label and the other side's numbers. Toward
 * the API, one shared skin is written to both sides, and the chosen numbers and options are packed
 * into new first-speed-dial objects.
 */
using AutoMapper;
using System;
using IpPbx.UC.Portal.Resources;
using ManagementUser = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.SecretariateRelation;
using ManagementSecretariateSkinSettings = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.SecretariateSkinSettings;
using ManagementSecretariateSpeedDialSettings = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.SecretariateSpeedDialSettings;
using PortalUser = IpPbx.UC.Portal.Models.Users.SecretariateRelationRowViewModel;
using PortalSecretariateRelation = IpPbx.UC.Portal.Models.Users.SecretariateRelationEditViewModel;
using PortalSkinSettings = IpPbx.UC.Portal.Models.Users.SecretariateSkinSettingsViewModel;
using PortalSpeedDialSettings = IpPbx.UC.Portal.Models.Users.SecretariateSpeedDialSettingsViewModel;
using System.Collections.Generic;
using System.Linq;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.App_Start.ModelMappings
{
    public class SecretariateRelationMappingProfile : Profile
    {
        public SecretariateRelationMappingProfile()
        {
            CreateMap<ManagementUser, PortalUser>();
            CreateMap<PortalUser, ManagementUser>();

            CreateMap<ManagementUser, PortalSecretariateRelation>();
            CreateMap<PortalSecretariateRelation, ManagementUser>();

            // An empty skin on either side is shown as the system-default label so the view has an
            // entry to select; SetSecretariateSharedSkin turns that label back into an empty
            // string.
            CreateMap<ManagementSecretariateSkinSettings, PortalSkinSettings>()
                .ForMember(vm => vm.ManagerSelectedSkin, member => member.MapFrom(m => GetSecretariateDefaultSelectedSkin(m.ManagerSelectedSkin)))
                .ForMember(vm => vm.SecretariateSelectedSkin, member => member.MapFrom(m => GetSecretariateDefaultSelectedSkin(m.SecretariateSelectedSkin)));

            // AfterMap runs after the by-name mapping, so both skin properties end up holding the
            // view model's SharedSkin, whatever they received by name.
            CreateMap<PortalSkinSettings, ManagementSecretariateSkinSettings>().AfterMap((vm, m) => SetSecretariateSharedSkin(vm, m));

            // The manager options combine the manager's label with the secretariate's numbers, and
            // the secretariate options do the reverse.
            CreateMap<ManagementSecretariateSpeedDialSettings, PortalSpeedDialSettings>()
                .ForMember(vm => vm.SelectedManagerNumber, member => member.MapFrom(m => m.ManagerFirstSpeedDial.Number))
                .ForMember(vm => vm.ManagerOptions, member => member.MapFrom(m => GetSpeedDialOptions(Resources.Resources.Secretariate_Secretariate, m.ManagerFirstSpeedDial.Label, m.SecretariateFirstSpeedDial.Numbers)))
                .ForMember(vm => vm.ManagerNumbers, member => member.MapFrom(m => m.ManagerFirstSpeedDial.Numbers))
                .ForMember(vm => vm.SelectedSecretariateNumber, member => member.MapFrom(m => m.SecretariateFirstSpeedDial.Number))
                .ForMember(vm => vm.SecretariateOptions, member => member.MapFrom(m => GetSpeedDialOptions(Resources.Resources.Secretariate_Manager, m.SecretariateFirstSpeedDial.Label, m.ManagerFirstSpeedDial.Numbers)))
                .ForMember(vm => vm.SecretariateNumbers, member => member.MapFrom(m => m.SecretariateFirstSpeedDial.Numbers));


            // Both first-speed-dial objects are replaced with new instances after mapping, so only
            // Number and Option come from the view model.
            CreateMap<PortalSpeedDialSettings, ManagementSecretariateSpeedDialSettings>().AfterMap((vm, m) => SetSecretariateSpeedDialSettings(vm, m));
        }

        /// <summary>
        /// "Unchanged" is always offered. "Insert" is added only when numbers is non-empty, and
        /// "Overwrite" only when there are numbers and a label. For example, numbers ["100"] with
        /// an empty label gives Unchanged and Insert, while no numbers gives Unchanged alone.
        /// </summary>
        private static List<LocalizedEnum<string>> GetSpeedDialOptions(
            string value,
            string firstSpeedDialLabel,
            IEnumerable<string> numbers)
        {
            var option = new SecretariateSpeedDialOption(value, firstSpeedDialLabel);

            var list = new List<LocalizedEnum<string>>()
            {
                new LocalizedEnum<string>() { Value = "Unchanged", Label = option.Localize("Unchanged") }
            };

            var noNumbers = !numbers.Any();
            if (noNumbers)
            {
                return list;
            }

            list.Add(new LocalizedEnum<string>() { Value = "Insert", Label = option.Localize("Insert") });

            if (!string.IsNullOrEmpty(firstSpeedDialLabel))
            {
                list.Add(new LocalizedEnum<string>() { Value = "Overwrite", Label = option.Localize("Overwrite") });
            }

            return list;
        }

        /// <summary>
        /// The comparison ignores case under the current culture. On a match the view model itself
        /// is changed too, so its SharedSkin is empty after mapping.
        /// </summary>
        private static void SetSecretariateSharedSkin(PortalSkinSettings viewModel, ManagementSecretariateSkinSettings model)
        {
            if (string.Equals(viewModel.SharedSkin, Resources.Resources.ClientPreferences_Skins_SystemDefault, StringComparison.CurrentCultureIgnoreCase))
            {
                viewModel.SharedSkin = string.Empty;
            }

            model.ManagerSelectedSkin = viewModel.SharedSkin;
            model.SecretariateSelectedSkin = viewModel.SharedSkin;
        }

        private static void SetSecretariateSpeedDialSettings(PortalSpeedDialSettings viewModel, ManagementSecretariateSpeedDialSettings model)
        {
            model.ManagerFirstSpeedDial = new ManagementAPI.Client.Models.UserDomain.SecretariateFirstSpeedDial() { Number = viewModel.SelectedManagerNumber, Option = viewModel.ManagerOption };
            model.SecretariateFirstSpeedDial = new ManagementAPI.Client.Models.UserDomain.SecretariateFirstSpeedDial() { Number = viewModel.SelectedSecretariateNumber, Option = viewModel.SecretariateOption };
        }

        /// <summary>
        /// A null or empty skin becomes the localized system-default label; any other value passes
        /// through unchanged.
        /// </summary>
        private static string GetSecretariateDefaultSelectedSkin(string selectedSkin)
        {
            if (!string.IsNullOrEmpty(selectedSkin))
            {
                return selectedSkin;
            }

            return Resources.Resources.ClientPreferences_Skins_SystemDefault;
        }
    }
}
