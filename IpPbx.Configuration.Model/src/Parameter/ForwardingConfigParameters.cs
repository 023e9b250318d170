namespace IpPbx.Configuration.Model.Parameter
{
    /// <summary>
    /// The forwarding configuration of a user, as it is set.
    /// </summary>
    public class ForwardingConfigParameters
    {
    }
}
