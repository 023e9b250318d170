namespace IpPbx.UC.Portal.Models.Users
{
    using IpPbx.UC.Portal.Models.Shared;
    using IpPbx.UC.Portal.Resources;

    /// <summary>
    /// Defines the model containing the voice numbers, fax numbers and alternative numbers.
    /// </summary>
    public class EditUserNumbersViewModel
    {
        /// <summary>
        /// The root controller for user or group numbers.
        /// </summary>
        private const string PrincipalNumbersController = "UserNumbers";

        /// <summary>
        /// Initializes a new instance of the <see cref="EditUserNumbersViewModel" /> class.
        /// </summary>
        /// <param name="principalId">
        /// The principal id.
        /// </param>
        public EditUserNumbersViewModel(int principalId)
        {
            // All three editors share the principal id and the "UserNumbers" controller.
            // NumbersType tells voice and fax requests apart.
            this.NumbersModel = new NumbersEditorViewModel
            {
                Id = principalId,
                PrincipalNumbersController = PrincipalNumbersController,
                NumbersType = "Voice",
                DescriptionText = Resources.NumbersEditor_User_Description
            };

            // The alternative numbers editor gets no type or description, only the id and
            // controller.
            this.AlternativeNumbersModel =
                new AlternativeNumbersEditorsViewModel
                    { Id = principalId, PrincipalNumbersController = PrincipalNumbersController };

            // This uses the same editor model type as voice numbers and differs only in type "Fax"
            // and its description text. FaxForwarding and CtiConfiguration are left null here.
            this.FaxNumbersModel = new NumbersEditorViewModel
            {
                Id = principalId,
                PrincipalNumbersController = PrincipalNumbersController,
                NumbersType = "Fax",
                DescriptionText = Resources.NumbersEditor_User_FaxNumbers_Description
            };
        }

        /// <summary>
        /// Gets or sets the voice numbers editor.
        /// </summary>
        public INumbersEditorViewModel NumbersModel { get; set; }

        /// <summary>
        /// Gets or sets the numbers fax editor.
        /// </summary>
        public INumbersEditorViewModel FaxNumbersModel { get; set; }

        /// <summary>
        /// Gets or sets the alternative numbers.
        /// </summary>
        public IAlternativeNumbersEditorsViewModel AlternativeNumbersModel { get; set; }

        /// <summary>
        /// Gets or sets the fax forwarding.
        /// </summary>
        public FaxForwardingViewModel FaxForwarding { get; set; }

        /// <summary>
        /// Gets or sets the cti.
        /// </summary>
        public CtiConfigurationViewModel CtiConfiguration { get; set; }
    }
}
