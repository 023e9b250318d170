namespace IpPbx.UC.Portal.Models.Locations
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using IpPbx.UC.Portal.Models.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// The locations page: the actions its grid and popups call.
    /// </summary>
    public class LocationsPageViewModel
    {
        public ActionInfo CreateLocationAction { get; set; }

        public ActionInfo DeleteLocationAction { get; set; }

        public ActionInfo EditLocationAction { get; set; }
    }

    /// <summary>
    /// A location: its dialling rules, culture and time zone (a grid row, and the create form).
    /// </summary>
    public class LocationViewModel
    {
        public int? Id { get; set; }

        [RequiredNoWhitespace]
        [Display(Name = "Common_LocationName", ResourceType = typeof(Resources.Resources))]
        public string Name { get; set; }

        public string Description { get; set; }

        public string CountryCode { get; set; }

        public string AreaCode { get; set; }

        public string InternationalCallPrefix { get; set; }

        public string LongDistCallPrefix { get; set; }

        public string PublicAccessPrefix { get; set; }

        public string Culture { get; set; }

        public bool DefaultLocation { get; set; }

        public string TimeZoneID { get; set; }

        public string UndeliverableCallsNumber { get; set; }

        public int? MaxInterlocationCalls { get; set; }
    }

    /// <summary>
    /// The create and edit forms of a location, with the internal numbers that may take its
    /// undeliverable calls.
    /// </summary>
    public class EditLocationViewModel : LocationViewModel
    {
        public ActionInfo EditAction { get; set; }

        public IEnumerable<InternalNumbersViewModel> InternalNumbers { get; set; } = new List<InternalNumbersViewModel>();

        /// <summary>The display text of the number that takes undeliverable calls.</summary>
        public string CurrentInternalNumber { get; set; }
    }

    /// <summary>
    /// An internal number to choose, with its owner.
    /// </summary>
    public class InternalNumbersViewModel
    {
        public string InternalNumber { get; set; }

        public string PrincipalName { get; set; }

        public string DisplayText => string.IsNullOrEmpty(PrincipalName) ? InternalNumber : InternalNumber + " (" + PrincipalName + ")";
    }
}
