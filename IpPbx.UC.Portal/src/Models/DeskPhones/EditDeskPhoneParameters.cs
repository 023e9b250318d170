/*
 * Groups the edit page inputs: the target MAC address, an optional source phone and a
 * module-creation flag.
 */
namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class EditDeskPhoneParameters
    {
        #region Properties

        public string MacAddress { get; set; }
        public int? SourcePhoneUserId { get; set; }
        public string SourcePhoneMacAddress { get; set; }
        public bool IsModuleCreation { get; set; }

        #endregion
    }
}
