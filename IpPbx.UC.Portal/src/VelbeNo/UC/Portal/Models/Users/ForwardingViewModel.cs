/*
 * Model for one forwarding behavior, holding its scope, destination prefix and value, and its
 * flags, plus a validator for those fields.
 */
using System.Text.Json.Serialization;
using VelbeNo.UC.Portal.Models.BusinessLogic;
using VelbeNo.UC.Portal.Resources;
using VelbeNo.UC.Portal.Infrastructure.Json;
using FluentValidation;

namespace VelbeNo.UC.Portal.Models.Users;

[FluentValidationAutoValidation]
public class ForwardingViewModel : LocalizableModelObject 
{
    [JsonRequired]
    public string Scope { get; set; }
    [JsonRequired]
    public string DestinationPrefix { get; set; }
    [JsonRequired]
    public string DestinationValue { get; set; }
    [JsonRequired]
    public bool Enabled { get; set; }
    public bool VoicemailAccess { get; set; }
    public bool? AlwaysVoicemailAccess { set; get; }

    protected override void Localize()
    { }
}

public class ForwardingViewModelValidator : ModelValidator<ForwardingViewModel>
{
    public ForwardingViewModelValidator()
    {
        RuleFor(model => model.Scope).NotEmpty();
        RuleFor(model => model.DestinationPrefix).NotEmpty();
        RuleFor(model => model.DestinationValue).NotEmpty();
        // DestinationValue can hold several numbers separated by semicolons, and each part is
        // checked as a phone number, with errors reported under DestinationValue.
        // StringSplitOptions.None keeps empty entries, so "100;;200" gives three parts, including
        // an empty one.
        RuleForEach(model => model.DestinationValue == null ? Array.Empty<string>() : model.DestinationValue.Split(new[] { ";" }, StringSplitOptions.None))
            .NonEmptyPhoneNumber()
            .OverridePropertyName(nameof(ForwardingViewModel.DestinationValue));
        // The 120 limit counts the whole string, separators included.
        RuleFor(model => model.DestinationValue).Length(0, 120);
        RuleFor(model => model.Enabled).NotNull();
        RuleFor(model => model.VoicemailAccess).NotNull();
    }
}
