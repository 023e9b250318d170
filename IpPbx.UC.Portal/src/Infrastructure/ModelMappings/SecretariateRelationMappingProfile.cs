/*
 * Registers AutoMapper maps in both directions between the management API's secretariate relation,
 * skin and speed-dial models and the portal's view models. Reading from the API, an empty skin
 * becomes the localized system-default label, and each speed-dial side is flattened into a
 * selected number, its number list and a list of options. Writing back, AfterMap hooks build new
 * nested first-speed-dial objects and copy one shared skin to both roles. The system-default label
 * is turned back into an empty string before it reaches the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using AutoMapper;

namespace IpPbx.UC.Portal.Infrastructure.ModelMappings
{
    public class SecretariateRelationMappingProfile: Profile
    {
        public SecretariateRelationMappingProfile()
        {
            CreateMap<ManagementAPI.Client.Models.UserDomain.SecretariateRelation, SecretariateRelationViewModel>();
            
            CreateMap<SecretariateRelationViewModel, ManagementAPI.Client.Models.UserDomain.SecretariateRelation>();
            
            CreateMap<ManagementAPI.Client.Models.UserDomain.SecretariateRelation, SecretariateRelationEditViewModel>();

            CreateMap<SecretariateRelationEditViewModel, ManagementAPI.Client.Models.UserDomain.SecretariateRelation>();
            
            // Each role's skin is mapped on its own, so an unset skin on either side shows the
            // default label.
            CreateMap<ManagementAPI.Client.Models.UserDomain.SecretariateSkinSettings, SecretariateSkinSettingsViewModel >()
                .ForMember(vm => vm.ManagerSelectedSkin, member => member.MapFrom(m=>GetSecretariateDefaultSelectedSkin(m.ManagerSelectedSkin)))
                .ForMember(vm => vm.SecretariateSelectedSkin, member => member.MapFrom(m=>GetSecretariateDefaultSelectedSkin(m.SecretariateSelectedSkin)));

            // The view model has a single SharedSkin, and the AfterMap writes it to both the
            // manager and secretariate skins after the member mapping has run.
            CreateMap<SecretariateSkinSettingsViewModel, ManagementAPI.Client.Models.UserDomain.SecretariateSkinSettings>()
                .AfterMap((vm, m) => SetSecretariateSharedSkin(vm, m));
            
            // Each side's options pair its own label with the other side's numbers.
            CreateMap<ManagementAPI.Client.Models.UserDomain.SecretariateSpeedDialSettings, SecretariateSpeedDialSettingsViewModel >()
                .ForMember(vm => vm.SelectedManagerNumber, member => member.MapFrom(m=>m.ManagerFirstSpeedDial.Number))
                .ForMember(vm => vm.ManagerOptions, member => member.MapFrom(m=>GetSpeedDialOptions(Resources.Resources.Secretariate_Secretariate, m.ManagerFirstSpeedDial.Label, m.SecretariateFirstSpeedDial.Numbers)))
                .ForMember(vm => vm.ManagerNumbers, member => member.MapFrom(m=> m.ManagerFirstSpeedDial.Numbers))
                .ForMember(vm => vm.SelectedSecretariateNumber, member => member.MapFrom(m=>m.SecretariateFirstSpeedDial.Number))
                .ForMember(vm => vm.SecretariateOptions, member => member.MapFrom(m=>GetSpeedDialOptions(Resources.Resources.Secretariate_Manager, m.SecretariateFirstSpeedDial.Label, m.ManagerFirstSpeedDial.Numbers)))
                .ForMember(vm => vm.SecretariateNumbers, member => member.MapFrom(m=> m.SecretariateFirstSpeedDial.Numbers));

            CreateMap<SecretariateSpeedDialSettingsViewModel, ManagementAPI.Client.Models.UserDomain.SecretariateSpeedDialSettings>()
                .AfterMap((vm, m) => SetSecretariateSpeedDialSettings(vm, m));
        }
        
        /// <summary>
        /// Builds one side's choices. Unchanged is always offered. Insert is added only when
        /// numbers is non-empty. Overwrite is added only when there are numbers and
        /// firstSpeedDialLabel is non-empty. For example, empty numbers give one option, and
        /// numbers with an empty label give two.
        /// </summary>
        private static List<LocalizedEnum<string>> GetSpeedDialOptions(string value, string firstSpeedDialLabel, IEnumerable<string> numbers)
        {
            var secretariateSpeedDialOption = new SecretariateSpeedDialOption(value, firstSpeedDialLabel);
            
            var options = new List<LocalizedEnum<string>>
            {
                new LocalizedEnum<string> { Value = "Unchanged", Label = secretariateSpeedDialOption.Localize("Unchanged")},
            };

            // With no numbers from the other side, the only choice is to leave the speed dial
            // unchanged.
            if (!numbers.Any()) return options;
            
            options.Add(new LocalizedEnum<string> { Value = "Insert", Label = secretariateSpeedDialOption.Localize("Insert")});

            if (!string.IsNullOrEmpty(firstSpeedDialLabel))
            {
                options.Add(new LocalizedEnum<string> { Value = "Overwrite", Label = secretariateSpeedDialOption.Localize("Overwrite")});
            }

            return options;
        }

        private static void SetSecretariateSharedSkin(SecretariateSkinSettingsViewModel viewModel, ManagementAPI.Client.Models.UserDomain.SecretariateSkinSettings model)
        {
            // A skin matching the localized default label, ignoring case under the current
            // culture, is cleared. This undoes GetSecretariateDefaultSelectedSkin.
            if (string.Equals(viewModel.SharedSkin, Resources.Resources.ClientPreferences_Skins_SystemDefault, StringComparison.CurrentCultureIgnoreCase))
            {
                // This changes the view model itself, so the caller's SharedSkin is also empty
                // after mapping.
                viewModel.SharedSkin = string.Empty;
            }
            
            model.ManagerSelectedSkin = viewModel.SharedSkin;
            model.SecretariateSelectedSkin = viewModel.SharedSkin;
        }

        private static void SetSecretariateSpeedDialSettings(SecretariateSpeedDialSettingsViewModel viewModel, ManagementAPI.Client.Models.UserDomain.SecretariateSpeedDialSettings model)
        {
            // Both first-speed-dial objects are replaced by new instances that set only Number and
            // Option. Any other members keep the defaults the new object gives them.
            model.ManagerFirstSpeedDial = new ManagementAPI.Client.Models.UserDomain.SecretariateFirstSpeedDial

            {
                Number = viewModel.SelectedManagerNumber,
                Option = viewModel.ManagerOption
            };
            
            model.SecretariateFirstSpeedDial = new ManagementAPI.Client.Models.UserDomain.SecretariateFirstSpeedDial
            {
                Number = viewModel.SelectedSecretariateNumber,
                Option = viewModel.SecretariateOption
            };
        }
        
        /// <summary>
        /// Null or empty becomes the localized system-default label. The write path turns that
        /// label back into an empty string.
        /// </summary>
        private static string GetSecretariateDefaultSelectedSkin(string selectedSkin)
        {
            return string.IsNullOrEmpty(selectedSkin) ? (Resources.Resources.ClientPreferences_Skins_SystemDefault) : selectedSkin;
        }
    }
}
