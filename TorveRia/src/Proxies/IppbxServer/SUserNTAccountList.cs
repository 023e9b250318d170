using System.Collections.Generic;

namespace TorveRia.Proxies.IppbxServer
{
    /// <summary>
    /// Defines a dictionary of username/s.
    /// </summary>
    public class SUserNTAccountList : Dictionary<string, SIntList>
    {
    }
}
