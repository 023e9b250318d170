/*
 * Pairs the desk phone list page model with the phone manager configuration model.
 */
namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public class GlobalDeskPhonesViewModel
    {
        #region Properties

        public DeskPhonesPageViewModel DeskPhonesPageViewModel { get; set; }
        public PhoneManagerConfigurationPageViewModel PhoneManagerPageViewModel { get; set; }

        #endregion
    }
}
