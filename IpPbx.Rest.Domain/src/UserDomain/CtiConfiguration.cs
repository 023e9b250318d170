using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// User Data layer CtiConfiguration class, which represents the CTI configuration per employee.
    /// </summary>
    public class CtiConfiguration : DomainObject
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether the user can controle the specified number via CTI.
        /// </summary>
        /// <value><c>true</c> if this instance is delivery to3pcc enabled; otherwise, <c>false</c>.</value>
        [Required]
        public bool? IsDeliveryTo3pccEnabled { get; set; }

        /// <summary>
        /// Gets or sets the controlled number.
        /// </summary>
        /// <value>The controlled number.</value>
        [StringLength(128)]
        public string ControlledNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this user phone is used as system phone.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [use as system phone]; otherwise, <c>false</c>.
        /// </value>
        public bool? UseAsSystemPhone { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <exception cref="ValidationException"></exception>
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // A null IsDeliveryTo3pccEnabled fails Required and a ControlledNumber over 128
            // characters fails StringLength. A null ControlledNumber or UseAsSystemPhone passes.
            Validator.ValidateObject(this, context, true);
        }
        #endregion
    }
}
