namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// One forwarding to set for several users at once.
    /// </summary>
    public class ForwardingParameters
    {
    }
}
