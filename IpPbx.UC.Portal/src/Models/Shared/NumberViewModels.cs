namespace IpPbx.UC.Portal.Models.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// An internal number of a user or group with its public numbers (a row of the numbers grid,
    /// and the number of the edit popup).
    /// </summary>
    public class NumberMappingViewModel : ICreateNumberMapping
    {
        public int? InternalNumberId { get; set; }

        public string InternalNumber { get; set; }

        public string InternalNumberErrorMessage { get; set; }

        public string[] PublicNumbers { get; set; }

        public IEnumerable<string> SuggestedPublicNumbers { get; set; }

        public string NumberType { get; set; }

        public bool ShowInPhonebook { get; set; }

        public string Pin { get; set; }

        public bool HasPin { get; set; }
    }

    /// <summary>
    /// The number popup of a user or group: new when the number has no id yet.
    /// </summary>
    public class EditNumberMappingViewModel
    {
        public int PrincipalId { get; set; }

        public NumberMappingViewModel NumberMapping { get; set; }

        public string PrincipalNumbersController { get; set; }

        public bool IsNewNumber => NumberMapping?.InternalNumberId == null;
    }

    /// <summary>
    /// An internal number of another principal that also rings this one.
    /// </summary>
    public class AlternativeNumberViewModel
    {
        public string InternalNumber { get; set; }

        public string Owner { get; set; }

        public string[] PublicNumbers { get; set; }
    }

    /// <summary>
    /// An internal number that can still be chosen, with its owner.
    /// </summary>
    public class NumberInfoViewModel
    {
        public string InternalNumber { get; set; }

        public string PrincipalName { get; set; }

        public string[] PublicNumbers { get; set; }

        public bool IsGroup { get; set; }
    }

    /// <summary>
    /// The popup that picks an internal number as an alternative number of a principal.
    /// </summary>
    public class InternalNumberSelectorViewModel
    {
        public int PrincipalId { get; set; }

        public string PrincipalNumbersController { get; set; }
    }

    /// <summary>
    /// The numbers grid of a user or group: whose numbers, which kind and the grid's actions.
    /// </summary>
    public class NumbersEditorViewModel : INumbersEditorViewModel
    {
        public int Id { get; set; }

        public string PrincipalNumbersController { get; set; }

        public string NumbersType { get; set; }

        public string DescriptionText { get; set; }

        public ActionInfo AddNumberAction { get; set; }

        public ActionInfo EditNumberAction { get; set; }

        public ActionInfo DeleteNumberAction { get; set; }
    }

    /// <summary>
    /// The alternative numbers grid of a user or group, and its actions.
    /// </summary>
    public class AlternativeNumbersEditorsViewModel : IAlternativeNumbersEditorsViewModel
    {
        public int Id { get; set; }

        public string PrincipalNumbersController { get; set; }

        public ActionInfo AddAlternativeNumberAction { get; set; }

        public ActionInfo DeleteAlternativeNumberAction { get; set; }
    }
}
