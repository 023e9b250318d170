namespace IpPbx.Configuration.Model.Parameters
{
    /// <summary>
    /// Selects one persistent script variable.
    /// </summary>
    public class PersistentScriptVariableQueryParameters
    {
    }
}
