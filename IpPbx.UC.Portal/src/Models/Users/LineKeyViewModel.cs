namespace IpPbx.UC.Portal.Models.Users
{
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Web.Mvc;
    using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
    using IpPbx.UC.Portal.Models.DataAnnotations;
    using IpPbx.UC.Portal.Models.Shared;
    using IpPbx.UC.Portal.Resources;
    using LocalizedEnum = IpPbx.UC.Portal.Models.Shared.LocalizedEnum<System.String>;
    using Number = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.Number;

    /// <summary>
    /// View model class for the line key settings.
    /// </summary>
    public class LineKeyViewModel
    {
        /// <summary>
        /// The extension separator.
        /// </summary>
        public const string ExtensionSeparator = ", ";

        /// <summary>
        /// Initializes a new instance of the <see cref="LineKeyViewModel" /> class.
        /// </summary>
        public LineKeyViewModel()
        {
            // The list order is the order the options are offered. The empty value means all
            // calls, and "usenumber" means a specific extension is held in
            // ExtensionsIncommingNumber.
            this.ExtensionIncommingDefaults = new List<LocalizedEnum>
                                                  {
                                                      new LocalizedEnum
                                                          {
                                                              // Empty string is the stored value for "all calls".
                                                              // SetIncomingExtension maps an empty extension back
                                                              // to this option.
                                                              Value = string.Empty,
                                                              Label = Resources.LineKeys_ExtensionIncommingDefault_AllCalls
                                                          },
                                                      new LocalizedEnum
                                                          {
                                                              Value = "groupcalls",
                                                              Label =
                                                                  Resources
                                                                  .LineKeys_ExtensionIncommingDefault_OnlyGroupCalls
                                                          },
                                                      new LocalizedEnum
                                                          {
                                                              Value = "usenumber",
                                                              Label =
                                                                  Resources
                                                                  .LineKeys_ExtensionIncommingDefault_UseNumber
                                                          }
                                                  };
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        [Display(Name = "LineKey_Index", ResourceType = typeof(Resources))]
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        [Display(Name = "LineKey_Label", ResourceType = typeof(Resources))]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is default; otherwise, <c>false</c>.
        /// </value>
        [Display(Name = "LineKey_UseAsDefault", ResourceType = typeof(Resources))]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets the extensions incoming display.
        /// </summary>
        [Display(Name = "LineKey_ExtensionsIncomming", ResourceType = typeof(Resources))]
        [RequiredNoWhitespace]
        public string ExtensionsIncommingNumberDisplay
        {
            get
            {
                // The bound value is the display form, for example "Owner, 201" when 201 belongs
                // to a known owner, or just "201" otherwise.
                return this.GetExtensionDisplayText(this.ExtensionsIncommingNumber);
            }

            set
            {
                // Posted text is reduced to the bare extension before storing, so the "Owner, 201"
                // form never reaches ExtensionsIncommingNumber.
                this.ExtensionsIncommingNumber = this.GetExtensionFromDisplayText(value);
            }
        }

        /// <summary>
        /// Gets or sets the extensions incomming number.
        /// </summary>
        public string ExtensionsIncommingNumber { get; set; }

        /// <summary>
        /// Gets or sets the extensions incomming dfault.
        /// </summary>
        [Display(Name = "LineKey_ExtensionsIncomming", ResourceType = typeof(Resources))]
        public string ExtensionsIncommingDefault { get; set; }

        /// <summary>
        /// Gets the display string of selected incomming extension.
        /// </summary>
        [Display(Name = "LineKey_ExtensionsIncomming", ResourceType = typeof(Resources))]
        public string ExtensionsIncomingDisplay
        {
            get
            {
                // The getter yields "", "groupcalls" or a number, never "usenumber". So only the
                // first two options can match here. An empty number under "usenumber" also yields
                // "" and shows the all-calls label.
                var incomingDefault = this.ExtensionIncommingDefaults.FirstOrDefault(
                    extension => extension.Value == this.ExtensionsIncomming);
                if (incomingDefault == null)
                {
                    // No default option matched, so an explicit extension is selected. Show it
                    // with its owner when known.
                    return this.ExtensionsIncommingNumberDisplay;
                }

                return incomingDefault.Label;
            }
        }

        /// <summary>
        /// Gets or sets the extensions incomming.
        /// </summary>
        public string ExtensionsIncomming
        {
            get
            {
                // Callers see one combined value, either a default option key or the chosen
                // extension number.
                return this.GetIncomingExtension();
            }

            set
            {
                // Writing the combined value splits it back into the option key and the number
                // field.
                this.SetIncomingExtension(value);
            }
        }

        /// <summary>
        /// Gets or sets the available options for the extensions incomming.
        /// </summary>
        public IEnumerable<LocalizedEnum> ExtensionIncommingDefaults { get; set; }

        /// <summary>
        /// Gets or sets the extension outgoing.
        /// </summary>
        [Display(Name = "LineKey_ExtensionOutgoing", ResourceType = typeof(Resources))]
        [RequiredNoWhitespace]
        public string ExtensionOutgoingDisplay
        {
            get
            {
                // This uses the same owner lookup as the incoming display, so both fields render
                // alike.
                return this.GetExtensionDisplayText(this.ExtensionOutgoing);
            }

            set
            {
                // Only the part after the separator is kept. "Owner, 202" stores "202", and "202"
                // stays "202".
                this.ExtensionOutgoing = this.GetExtensionFromDisplayText(value);
            }
        }

        /// <summary>
        /// Gets or sets the extension outgoing.
        /// </summary>
        public string ExtensionOutgoing { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dial number hidden.
        /// </summary>
        /// <value>
        /// <c>true</c> if dialed number is hidden; otherwise, <c>false</c> if dialed number will be displayed.
        /// </value>
        [Display(Name = "LineKey_DialNumberHidden", ResourceType = typeof(Resources))]
        public bool IsDialNumberHidden { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is wrap up time enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if the wrap up time is enabled; otherwise, <c>false</c> .
        /// </value>
        [Display(Name = "LineKey_WrapUpTimeEnabled", ResourceType = typeof(Resources))]
        public bool IsWrapUpTimeEnabled { get; set; }

        /// <summary>
        /// Gets or sets the wrap up timeout.
        /// </summary>
        /// <value>
        /// The wrap up timeout.
        /// </value>
        [RequiredNoWhitespace]
        [Numeric(integerOnly: false, ErrorMessageResourceName = "EditLineKey_Validation_WrapUp")]
        [Range(5, 1800, ErrorMessageResourceName = "EditLineKey_Validation_WrapUp", ErrorMessageResourceType = typeof(Resources))]
        public int? WrapUpTimeout { get; set; }

        /// <summary>
        /// Gets or sets the available extensions for dialing.
        /// </summary>
        public IEnumerable<Number> AvailableExtensions { get; set; }

        /// <summary>
        /// Gets the extension display text.
        /// </summary>
        /// <param name="extensionProperty">The extension property.</param>
        /// <returns>Returns the display text for the specified extension.</returns>
        private string GetExtensionDisplayText(string extensionProperty)
        {
            // An empty owner means the extension is shown without a prefix.
            var ownerName = string.Empty;
            // AvailableExtensions may be unset. In that case the raw extension is returned
            // unchanged.
            if (this.AvailableExtensions != null)
            {
                // The first number whose InternalNumber matches gives the owner. Duplicates after
                // it are ignored.
                var selectedExtension =
                    this.AvailableExtensions.FirstOrDefault(number => number.InternalNumber == extensionProperty);
                if (selectedExtension != null)
                {
                    ownerName = selectedExtension.Owner;
                }
            }

            // A null or empty extension, or an extension with no known owner, is returned as is.
            // This avoids output such as "Owner, " or a leading separator.
            if (string.IsNullOrEmpty(extensionProperty) || string.IsNullOrEmpty(ownerName))
            {
                return extensionProperty;
            }

            // Example: owner "Reception" and extension "100" give "Reception, 100".
            return ownerName + ExtensionSeparator + extensionProperty;
        }

        /// <summary>
        /// Gets the extension from display text.
        /// </summary>
        /// <param name="extensionDispalyText">The extension dispaly text.</param>
        /// <returns>Returns the extension from the specified display text.</returns>
        private string GetExtensionFromDisplayText(string extensionDispalyText)
        {
            // Null, empty, or text without the separator passes through unchanged.
            string resultExtension = extensionDispalyText;

            if (!string.IsNullOrEmpty(extensionDispalyText))
            {
                // Empty segments are dropped, so ", 100" yields a single part and is kept whole.
                var parts = extensionDispalyText.Split(
                    new[] { ExtensionSeparator },
                    System.StringSplitOptions.RemoveEmptyEntries);

                if (parts.Length > 1)
                {
                    // Only the second segment is taken and trimmed. "Reception, 100" gives "100".
                    resultExtension = parts[1].Trim();
                }
            }

            return resultExtension;
        }

        /// <summary>
        /// Gets the incoming extension.
        /// </summary>
        /// <returns>Return the incoming extension.</returns>
        private string GetIncomingExtension()
        {
            // Only the "usenumber" option resolves to the stored number. Every other value,
            // including null, is returned itself.
            if (this.ExtensionsIncommingDefault == "usenumber")
            {
                return this.ExtensionsIncommingNumber;
            }

            return this.ExtensionsIncommingDefault;
        }

        /// <summary>
        /// Sets the incoming extension.
        /// </summary>
        /// <param name="extension">The extension.</param>
        private void SetIncomingExtension(string extension)
        {
            // Exactly "" and "groupcalls" are option keys, and the comparison is case-sensitive.
            // Null or any other text is treated as an extension number.
            if (new[] { "", "groupcalls" }.Contains(extension))
            {
                this.ExtensionsIncommingDefault = extension;
                // Clearing the number keeps a stale extension from lingering once a default option
                // is chosen.
                this.ExtensionsIncommingNumber = string.Empty;
            }
            else
            {
                // Any explicit extension forces the "usenumber" option, so the getter later
                // returns this number.
                this.ExtensionsIncommingDefault = "usenumber";
                this.ExtensionsIncommingNumber = extension;
            }
        }
    }
}
