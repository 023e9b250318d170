/*
 * Defines the JSON result of assigning uploaded hardphones: a count of successful imports and a
 * list of failures, each a MAC address with its error type written as the enum's name string.
 */
namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.HardphoneImport;

using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

public class HardphoneUploadAssignResult
{
    public int NumberOfSuccessfulImports { get; set; }

    /// <summary>
    /// Starts as an empty list, so a result with no failures serializes as an empty array rather
    /// than null.
    /// </summary>
    public List<HardphoneUploadAssignFailedEntry> FailedImports { get; set; } =
        new List<HardphoneUploadAssignFailedEntry> ();
}

public class HardphoneUploadAssignFailedEntry
{
    public string Mac { get; set; }

    [JsonConverter (typeof (StringEnumConverter))]
    public HardphoneUploadErrorType ErrorType { get; set; }
}
