/*
 * Pairs an activation outcome with a localized message text.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class ActivationResultInfo
    {
        public ActivationResult ActivationResult { get; set; }
        public string LocalizedMessage { get; set; }
    }
}
