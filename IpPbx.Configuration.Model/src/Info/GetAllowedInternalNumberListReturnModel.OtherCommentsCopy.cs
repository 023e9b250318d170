/*
 * Plain row model with nullable user and internal number ids, nullable flags and a number string.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class GetAllowedInternalNumberListReturnModel
    {
        public int? UserID { get; set; }
        public int? InternalNumberID { get; set; }
        public string Number { get; set; }
        public bool? Hide { get; set; }
        public bool? AssignedByGroup { get; set; }
    }
}
