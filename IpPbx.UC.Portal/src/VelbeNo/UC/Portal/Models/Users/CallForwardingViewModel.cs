/*
 * Request model for a user's call forwarding, with its validator. It has four forwarding behaviors
 * plus voicemail flags and settings, and all are required in JSON except the reminder flag and the
 * settings. The validator checks that each behavior is present before it applies that behavior's
 * rules, and it links the no-answer behavior to the voicemail settings.
 */
using System.Text.Json.Serialization;
using VelbeNo.UC.Portal.Infrastructure.Json;
using VelbeNo.UC.Portal.Models.BusinessLogic;
using VelbeNo.UC.Portal.Resources;
using FluentValidation;

namespace VelbeNo.UC.Portal.Models.Users;

[FluentValidationAutoValidation]
[Validator(typeof(CallForwardingViewModelValidateor))]
public class CallForwardingViewModel : LocalizableModelObject
{
    [JsonRequired]
    public string UserId { get; set; }

    [JsonRequired]
    public ForwardingViewModel BehaviorNoAnswer { get; set; }

    [JsonRequired]
    public ForwardingViewModel BehaviorBusy { get; set; }

    [JsonRequired]
    public ForwardingViewModel BehaviorDoNotDisturb { get; set; }

    [JsonRequired]
    public ForwardingViewModel BehaviorNotAvailable { get; set; }

    [JsonRequired]
    public bool EnableVoicemail { get; set; }

    public bool VoicemailReminderEnabled { get; set; }

    public VoicemailSettingsViewModel VoicemailSettings { get; set; }

    protected override void Localize()
    {
    }
}

public class CallForwardingViewModelValidateor : ModelValidator<CallForwardingViewModel>
{
    public CallForwardingViewModelValidateor()
    {
        RuleFor(m => m.UserId).NotEmpty();
        // DependentRules run only after the outer NotNull passes, so the Enabled rules never read
        // from a null behavior.
        RuleFor(m => m.BehaviorBusy).NotNull()
            .DependentRules(() => RuleFor(m => m.BehaviorBusy.Enabled).EnabledValidationWithDependentRules(m => m.BehaviorBusy));
        RuleFor(m => m.BehaviorDoNotDisturb).NotNull()
            .DependentRules(() => RuleFor(m => m.BehaviorDoNotDisturb.Enabled).EnabledValidationWithDependentRules(m => m.BehaviorDoNotDisturb));
        RuleFor(m => m.BehaviorNotAvailable).NotNull()
            .DependentRules(() => RuleFor(m => m.BehaviorNotAvailable.Enabled).EnabledValidationWithDependentRules(m => m.BehaviorNotAvailable));
        // Rules about voicemail sit under the no-answer behavior, so they are checked only when
        // BehaviorNoAnswer is present.
        RuleFor(m => m.BehaviorNoAnswer).NotNull()
            .DependentRules(() =>
            {
                RuleFor(m => m.BehaviorNoAnswer.Enabled).EnabledValidationWithDependentRules(m => m.BehaviorNoAnswer);
                RuleFor(vm => vm.EnableVoicemail).NotNull();          

                // If the no-answer behavior has a destination value or a destination prefix,
                // EnableVoicemail must be true. The check is skipped only when both are null or
                // empty.
                When(vm => !(string.IsNullOrEmpty(vm.BehaviorNoAnswer.DestinationValue) && string.IsNullOrEmpty(vm.BehaviorNoAnswer.DestinationPrefix)), () =>
                {
                    RuleFor(vm => vm.EnableVoicemail).Equal(true).WithMessage(Resources.Resources.SimultaneousVoicemailAndCallForwardingValidationError);
                });
                // VoicemailSettings is required here, and the When below passes it to the settings
                // validator only when it is not null.
                RuleFor(vm => vm.VoicemailSettings).NotNull();
                When(vm => vm.VoicemailSettings != null, () =>
                {
                    RuleFor(m => m.VoicemailSettings).SetValidator(new VoicemailAnnouncementSettingsValidator()!);
                });
            });
    }
}
