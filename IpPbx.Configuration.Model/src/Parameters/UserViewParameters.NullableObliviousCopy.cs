using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Interfaces;

namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Parameter container for user view search
    /// </summary>
    public class UserViewParameters
    {
        /// <summary>The specific column to filter for</summary>
        public UserFilterColumn FilterColumn { get; set; }

        /// <summary>A filter to search</summary>
        public string Filter { get; set; }
        /// <summary>Shows the page-index of the panel. (optional, starts with 1)</summary>
        public int? Page { get; set; }
        /// <summary>size of a panel (optional)</summary>
        public int? PageSize { get; set; }
        /// <summary>
        /// Indicates whether the result set sorted in descending order.
        /// </summary>
        public bool Descending { get; set; }

        /// <summary>
        /// Indicates whether system users are included in the search result or not.
        /// </summary>
        public bool IncludeSystemUsers { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            return $"FilterColumn: {FilterColumn}, Filter: '{Filter}',  Page: {Page}, PageSize: {PageSize}, Descending: {Descending}";
        }

        /// <summary>
        /// Resets a page or page size of 0 and validates the parameters.
        /// </summary>
        public void Validate()
        {
            // The context refers to this same object, so the null resets below are applied before
            // validation runs.
            var context = new ValidationContext(this);

            // A page of 0 becomes null, meaning no page was requested.
            if (Page == 0)
            {
                Page = null;
            }

            // A page size of 0 becomes null, meaning no page size was requested.
            if (PageSize == 0)
            {
                PageSize = null;
            }

            // With true as the last argument, all property annotations are checked, and a
            // ValidationException is thrown on the first failure.
            Validator.ValidateObject(this, context, true);
        }
    }
}
