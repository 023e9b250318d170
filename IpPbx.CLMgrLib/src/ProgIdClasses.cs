using System;
using System.Runtime.InteropServices;

namespace IpPbx.CLMgrLib
{
    /// <summary>
    /// Finds the class registered under a ProgID. A managed class of a loaded assembly that
    /// carries [ProgId] answers first, as the registry's class entry would; otherwise the COM
    /// registry is asked, which Mono does not have.
    /// </summary>
    public static class ProgIdClasses
    {
        public static Type GetTypeFromProgID(string progId, bool throwOnError)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                {
                    continue;
                }

                Type[] types;
                try
                {
                    types = assembly.GetExportedTypes();
                }
                catch (Exception)
                {
                    continue;
                }

                foreach (var type in types)
                {
                    var attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute), false);
                    if (attribute != null && string.Equals(attribute.Value, progId, StringComparison.OrdinalIgnoreCase))
                    {
                        return type;
                    }
                }
            }

            return Type.GetTypeFromProgID(progId, throwOnError);
        }
    }
}
