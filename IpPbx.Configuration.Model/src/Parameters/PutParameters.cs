namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Base of the parameters that store a list of entries.
    /// </summary>
    public class PutParameters
    {
    }
}
