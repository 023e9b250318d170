namespace IpPbx.UC.Portal.Models.Shared
{
    /// <summary>
    /// Page model of the shared Error view.
    /// </summary>
    public class ErrorViewModel : PageViewModel
    {
        public string ErrorInformation { get; set; }
    }
}
