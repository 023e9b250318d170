/*
 * View models for a desk phone keys module: the module holds its key list and the localized labels
 * for key functions. A per-key view model can be built from an API phone key by mapping it and
 * copying the result into itself.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using VelbeNo.UC.Portal.Components.Templates.Kendo.Grid;
using VelbeNo.UC.Portal.Models.BusinessLogic;
using VelbeNo.UC.Portal.Resources;

namespace VelbeNo.UC.Portal.Models.Devices.DeskPhones;

[FluentValidation.FluentValidationAutoValidation]
[FluentValidation.Validator(typeof(UserDcfModuleConfigurationValidator))]
public class UserDcfKeysModuleViewModel : LocalizableModelObject
{
    public IDictionary<string, string> LocalizedFunctionKeyLabels { get; set; }
    public ICollection<UserDcfPhoneKeyViewModel> Keys { get; set; }

    protected override void Localize()
    {}
}

/// <summary>
/// The constructor adds no rules of its own.
/// </summary>
public class UserDcfModuleConfigurationValidator : ModelValidator<UserDcfKeysModuleViewModel>
{
    public UserDcfModuleConfigurationValidator()
    {
    }
}

public class UserDcfPhoneKeyViewModel : ModelObjectViewBase
{
    public string Key { get; set; }

    /// <summary>
    /// Address book, speed dial, internal number, other supported by localized key functions
    /// </summary>
    [RequiredAttribute]
    public string Function { get; set; }

    /// <summary>
    /// Alias, most often visible in UI
    /// </summary>
    public string Label { get; set; }

    public string Number { get; set; }

    public UserDcfPhoneKeyViewModel() { }

    public UserDcfPhoneKeyViewModel(ExtendedIdBase phoneKey)
    {
        // A null key leaves every property at its default.
        if (phoneKey == null)
        {
            return;
        }
        // The argument is cast with as, so an ExtendedIdBase of any other type is passed on as
        // null; the mapped result is then copied into this instance.
        var key = Map<VelbeNo.UC.ManagementAPI.Client.Models.UserDomain.UserDcfPhoneKey, UserDcfPhoneKeyViewModel>(phoneKey as VelbeNo.UC.ManagementAPI.Client.Models.UserDomain.UserDcfPhoneKey);
        Copy(key, this);
    }
}
