/*
 * Data for creating a number mapping: an internal number, its error message and a set of suggested
 * public numbers.
 */
using System.Collections.Generic;

namespace IpPbx.UC.Portal.Models.Shared
{
    public interface ICreateNumberMapping
    {
        string InternalNumber { get; set; }
        string InternalNumberErrorMessage { get; set; }
        IEnumerable<string> SuggestedPublicNumbers { get; set; }
    }
}
