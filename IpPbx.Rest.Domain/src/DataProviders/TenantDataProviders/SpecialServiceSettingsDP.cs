/*
 * Maps the admin facade's service settings into domain objects for reading, and writes changes
 * back after checking them against the stored settings. For each incoming setting, SetSettings
 * runs its own Validate, looks up the stored setting by Service, HostName and Key, and skips it
 * silently if there is none. The value type may not change, except from a stored StringList to
 * Text. The entity that is written always keeps the stored value type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Configuration.Model.Entities;
using EntityValueType = IpPbx.Configuration.Model.Entities.ServiceSettingValueType;
using DomainValueType = IpPbx.Rest.Domain.TenantDomain.ServiceSettingValueType;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    class SpecialServiceSettingsDP : DataProvider, ISpecialServiceSettingsDP
    {
        public SpecialServiceSettingsDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public IEnumerable<SpecialServiceSetting> GetSettings()
        {
            List<SpecialServiceSetting> specialServiceSettings = new List<SpecialServiceSetting>();

            // Only Dword maps to Numeric; every other entity type, StringList included, is shown
            // as Text.
            AdminFacade.GetServiceSettings().ForEach((setting) =>
            {
                specialServiceSettings.Add(
                new SpecialServiceSetting
                {
                    Service = setting.Service,
                    HostName = setting.HostName,
                    Key = setting.Key,
                    Default = setting.Default,
                    ValueType = setting.ValueType == EntityValueType.Dword ? DomainValueType.Numeric : DomainValueType.Text,
                    ValueString = setting.ValueString,
                    ValueDword = setting.ValueDword,
                    Level = setting.Level,
                    ObscureInUI = setting.ObscureInUI,
                    ErrorMessage = setting.ErrorMessage,
                    DecryptionSucceeded = setting.DecryptionSucceeded
                });
            });

            return specialServiceSettings;
        }

        public void SetSettings(IEnumerable<SpecialServiceSetting> serviceSettings)
        {
            // The current settings are fetched once before the loop, so every incoming item,
            // duplicates included, is checked against that snapshot.
            List<ServiceSetting> currentServiceSettings = AdminFacade.GetServiceSettings();
            foreach (SpecialServiceSetting receivedServiceSetting in serviceSettings)
            {
                // Settings are written one by one, so if a later item fails validation, the
                // earlier items have already been saved.
                receivedServiceSetting.Validate();
                
                ServiceSetting validatedServiceSetting = ValidateServiceSetting(receivedServiceSetting, currentServiceSettings);

                // A null here means no stored setting matched, and the item is skipped without an
                // error.
                if (validatedServiceSetting != null)
                {
                    // The caller's ResetToDefault flag is passed through with each write.
                    AdminFacade.PutServiceSetting(validatedServiceSetting, receivedServiceSetting.ResetToDefault);
                }
            }
        }

        private ServiceSetting ValidateServiceSetting(SpecialServiceSetting receivedServiceSetting, List<ServiceSetting> currentSettings)
        {
            // The first stored setting with the same Service, HostName and Key wins; these are
            // ordinary string comparisons, so case matters.
            var serviceSetting = currentSettings.FirstOrDefault(setting =>
                                    setting.Service == receivedServiceSetting.Service &&
                                    setting.HostName == receivedServiceSetting.HostName &&
                                    setting.Key == receivedServiceSetting.Key);

            if (serviceSetting == null)
            {
                return null;
            }

            // For now we need to be able to change StringList settings to Normal in order to use them, but cannot be changed backwards in the DCF
            if ((int)serviceSetting.ValueType != (int)receivedServiceSetting.ValueType)
            {
                // For example, a stored StringList with an incoming Text is allowed, while a
                // stored Dword with an incoming Text throws.
                if (serviceSetting.ValueType != EntityValueType.StringList || receivedServiceSetting.ValueType != DomainValueType.Text)
                {
                    throw new ValidationException("Cannot change 'ValueType' for setting " + receivedServiceSetting.Key + " (Service=" + receivedServiceSetting.Service + " HostName=" + receivedServiceSetting.HostName + "). " +
                    $"'ValueType' must be {serviceSetting.ValueType}");
                }
            }

            // The value type comes from the stored setting and all other fields from the request;
            // ErrorMessage and DecryptionSucceeded are not copied.
            ServiceSetting validatedServiceSetting = new ServiceSetting()
            {
                Service = receivedServiceSetting.Service,
                HostName = receivedServiceSetting.HostName,
                Key = receivedServiceSetting.Key,
                ValueString = receivedServiceSetting.ValueString,
                ValueDword = receivedServiceSetting.ValueDword,
                ValueType = serviceSetting.ValueType,
                Default = receivedServiceSetting.Default,
                Level = receivedServiceSetting.Level,
                ObscureInUI = receivedServiceSetting.ObscureInUI
            };

            switch (validatedServiceSetting.ValueType)
            {
                case EntityValueType.Text:
                    validatedServiceSetting.ValueString = receivedServiceSetting.ValueString;
                    break;
                case EntityValueType.Dword:
                    validatedServiceSetting.ValueDword = receivedServiceSetting.ValueDword;
                    break;
                default:
                    break;
            }

            return validatedServiceSetting;
        }

        /// <summary>
        /// Passes the reload request to the admin facade, so running services pick up the written
        /// settings.
        /// </summary>
        public void SendReloadNotifyToServices()
        {
            AdminFacade.SendReloadNotifyToServices();
        }
    }
}
