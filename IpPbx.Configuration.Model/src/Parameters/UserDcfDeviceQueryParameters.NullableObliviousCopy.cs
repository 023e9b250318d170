using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Parameters for a DECT query (DCF)
    /// </summary>
    public class UserDcfDeviceQueryParameters
    {
        /// <summary>
        /// Set a specific DcfDeviceType to search for
        /// </summary>
        public DcfDeviceType DcfDeviceType { get; set; } = DcfDeviceType.All;

        /// <summary>
        /// Restrict query to a specific user
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// Set the e device id to search for
        /// </summary>
        public int? DeviceId { get; set; }

        /// <summary>
        /// The specific column to filter for
        /// </summary>
        public UserDcfDeviceFilterColumn? FilterColumn { get; set; }

        /// <summary>
        /// The column to sort by
        /// </summary>
        public UserDcfDeviceColumn? SortColumn { get; set; }

        /// <summary>
        /// A filter to search within the created dataset
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        /// Indicates whether the result set sorted in descending order.
        /// </summary>
        public bool Descending { get; set; }

        /// <summary>
        /// The page index (optional, starts with 1)
        /// </summary>
        public int? Page { get; set; }

        /// <summary>
        /// The page size (optional)
        /// </summary>
        public int? PageSize { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Filter is wrapped in quotes so that an empty or whitespace filter can be told apart
            // from a missing one in log output.
            return $" Types {DcfDeviceType}, UserId: {UserId}, FilterColumn: {FilterColumn}, Filter: '{Filter}'" +
                   $" Page: {Page}, PageSize: {PageSize}, SortColumn: {SortColumn}, Descending: {Descending}";
        }

        /// <summary>
        /// Resets a page or page size of 0 and validates the parameters.
        /// </summary>
        public void Validate()
        {
            // The context holds a reference to this instance, so the page resets below are still
            // seen by ValidateObject even though the context is created first.
            var context = new ValidationContext(this);

            // A page of 0 is turned into null so that it is handled the same way as no page being
            // given.
            if (Page == 0)
            {
                Page = null;
            }

            // A page size of 0 is likewise turned into null, which means no page size.
            if (PageSize == 0)
            {
                PageSize = null;
            }

            // Passing true makes the validator check every annotation, not only Required. Failures
            // are thrown as a ValidationException.
            Validator.ValidateObject(this, context, true);
        }
    }
}
