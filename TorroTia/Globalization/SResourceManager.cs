using System.Globalization;
using System.Resources;

namespace TorroTia.Globalization
{
    /// <summary>The library's texts (SStringResources.resx).</summary>
    public enum SStringResources
    {
        ProductName,
        AppData_CompanyName,
        CALL_LIST_NOT_SUPPORTED,
        IDS_SEARCH_ADDRESSBOOKNUMBER_WITH_PEOPLE_DESCRIPTION,
        IDS_SEARCH_ADDRESSBOOKNUMBER_WITH_EXTDIR_DESCRIPTION,
    }

    /// <summary>Looks texts up by name in the current UI culture; a name it does not hold is returned as it is.</summary>
    public static class SResourceManager
    {
        private static readonly ResourceManager ms_Resources =
            new ResourceManager("TorroTia.Globalization.SStringResources", typeof(SResourceManager).Assembly);

        public static string Localize(string name)
        {
            return ms_Resources.GetString(name, CultureInfo.CurrentUICulture) ?? name;
        }

        public static string Localize(SStringResources resource, params object[] args)
        {
            string text = Localize(resource.ToString());
            return args == null || args.Length == 0 ? text : string.Format(text, args);
        }
    }
}
