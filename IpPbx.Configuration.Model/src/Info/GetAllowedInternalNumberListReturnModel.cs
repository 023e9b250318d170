/*
 * One row of an allowed-internal-number lookup: user, number ID and number, plus hide and
 * group-assignment flags, all optional.
 */
namespace IpPbx.Configuration.Model.Info
{
    using System.ComponentModel.DataAnnotations;

    public class GetAllowedInternalNumberListReturnModel
    {
        public int? UserID { get; set; }

        public int? InternalNumberID { get; set; }

        public string Number { get; set; }

        public bool? Hide { get; set; }

        public bool? AssignedByGroup { get; set; }
    }
}
