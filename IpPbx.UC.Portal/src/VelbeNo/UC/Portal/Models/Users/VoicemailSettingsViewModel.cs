/*
 * Validates and carries a user's voicemail settings. The validator checks the announcement mode
 * and the remote inquiry PIN of a VoicemailSettingsViewModel, and the enum lists the announcement
 * modes it accepts. The PIN is first checked for presence. Only if that passes does the
 * DependentRules step check it for five digits, and both checks are skipped when the PIN equals
 * the replace-mark resource.
 */
using VelbeNo.UC.Portal.Infrastructure.ModelMappings.Adapters;
using VelbeNo.UC.Portal.Models.BusinessLogic;
using VelbeNo.UC.Portal.Resources;
using VelbeNo.UC.Portal.Infrastructure.Json;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using FluentValidation;
using Newtonsoft.Json;

namespace VelbeNo.UC.Portal.Models.Users;

[FluentValidationAutoValidation]
public class VoicemailAnnouncementSettingsValidator : ModelValidator<VoicemailSettingsViewModel>
{
    public VoicemailAnnouncementSettingsValidator()
    {
        RuleFor(vm => vm.VoiceMailEnabled).NotNull();
        // IsInEnum rejects numeric values that match no declared member, so only 0 (None), 1
        // (TimeDate) and 2 (Normal) pass.
        RuleFor(vm => vm.VoiceMailAnnouncement).IsInEnum();
        RuleFor(vm => vm.AllowCallerSkipAnnouncement).NotNull();
        RuleFor(vm => vm.AllowCallerSendFax).NotNull();
        RuleFor(vm => vm.SendVoicemailAsEmailAttachment).NotNull();
        // The PIN skips the null and 5-digit numeric checks when it equals the replace-mark
        // resource.
        Unless(vm => vm.RemoteInquiryPin == VelbeNo.UC.Portal.Resources.Resources.VoicemailPasswordReplaceMark, () =>
            RuleFor(vm => vm.RemoteInquiryPin).NotNull()
            .DependentRules(() => RuleFor(vm => vm.RemoteInquiryPin).NumericalStringLengthRule(5)));
    }
}

[FluentValidationAutoValidation]
public class VoicemailSettingsViewModel
{
    public bool EnableMailboxAccess { get; set; }
    /// <summary>
    /// Starts as true, so a model deserialized from input that omits this field keeps voicemail
    /// enabled.
    /// </summary>
    public bool VoiceMailEnabled { get; set; } = true;

    public bool RequirePinAssignedToMailbox { get; set; }

    /// <summary>
    /// Both attributes give Newtonsoft and System.Text.Json the same wire name, which differs from
    /// the property name.
    /// </summary>
    [JsonProperty("phoneMessagingPassword")]
    [JsonPropertyName("phoneMessagingPassword")]
    public string RemoteInquiryPin { get; set; }

    public bool AllowCallerSkipAnnouncement { get; set; }
    public bool AllowCallerSendFax { get; set; }

    [JmapProperty("voiceMailRecordingEnabled")]
    public bool PlayVoicemailAnnouncement { get; set; }

    [JmapProperty("voiceMailAnnouncementMode")]
    public VoicemailAnnouncementMode VoiceMailAnnouncement { get; set; }
    public bool SendVoicemailAsEmailAttachment { get; set; }
}

/// <summary>
/// The serialized values are exactly the member names.
/// </summary>
public enum VoicemailAnnouncementMode
{
    [EnumMember(Value = "None")] None,
    [EnumMember(Value = "TimeDate")] TimeDate,
    [EnumMember(Value = "Normal")] Normal
}
