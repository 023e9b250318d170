/*
 * Validates the first speed dials of both sides of a relation together, as one unit.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// The first speed dial of each side; a side left out counts as Unchanged with no number.
    /// </summary>
    public class SecretariateSpeedDialSettings : ValidatedEntity
    {
        public SecretariateFirstSpeedDial ManagerFirstSpeedDial { get; set; }
        public SecretariateFirstSpeedDial SecretariateFirstSpeedDial { get; set; }

        public override void Validate()
        {
            base.Validate();
            // Each side's option is checked against the other side's number. A changed manager
            // option needs a secretariate number, and a changed secretariate option needs a
            // manager number.
            ValidateFirstSpeedDial(ManagerFirstSpeedDial?.Option ?? SecretariateSpeedDialOption.Unchanged, SecretariateFirstSpeedDial?.Number);
            ValidateFirstSpeedDial(SecretariateFirstSpeedDial?.Option ?? SecretariateSpeedDialOption.Unchanged, ManagerFirstSpeedDial?.Number);
        }

        /// <summary>
        /// Unchanged passes whatever the number is. Any other option needs a non-empty number, so
        /// both null and the empty string throw ValidationException.
        /// </summary>
        public void ValidateFirstSpeedDial(SecretariateSpeedDialOption option, string number)
        {
            if (option != SecretariateSpeedDialOption.Unchanged)
            {
                if (string.IsNullOrEmpty(number))
                {
                    throw new ValidationException("First Speed Dial Number cannot be null or empty");
                }
            }
        }
    }
}
