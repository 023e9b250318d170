using System.Collections.Generic;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    /// <summary>
    /// Maps file scope keys to display names from the portal resources. Lookups are case-sensitive.
    /// </summary>
    public class FileScopes
    {
        /// <summary>
        /// This constant specifies file scope User.
        /// </summary>
        public const string User = "User";

        /// <summary>
        /// This constant specifies file scope UserDefault.
        /// </summary>
        public const string UserDefault = "UserDefault";

        /// <summary>
        /// This constant specifies file scope Global.
        /// </summary>
        public const string Global = "Global";

        /// <summary>
        /// This constant specifies file scope SystemDefault.
        /// </summary>
        public const string SystemDefault = "SystemDefault";

        /// <summary>
        /// This constant specifies selector for all scopes.
        /// </summary>
        public const string All = "All";

        /// <summary>
        /// Built per instance when the object is constructed. The All selector has no entry, so
        /// GetScope returns "All" untranslated.
        /// </summary>
        private readonly Dictionary<string, string> scopesResources = new Dictionary<string, string>
        {
            {User, Resources.File_Scope_User},
            {UserDefault, Resources.File_Scope_UserDefault},
            {Global, Resources.File_Scope_Global},
            {SystemDefault, Resources.File_Scope_SystemDefault}
        };

        /// <summary>
        /// Get translated name.
        /// </summary>
        /// <param name="scopeType">File scope for translation.</param>
        public string GetScope(string scopeType)
        {
            // An unknown scope key is returned as given. A null scopeType makes TryGetValue throw
            // ArgumentNullException.
            return scopesResources.TryGetValue(scopeType, out var scopeResource) ? scopeResource : scopeType;
        }
    }
}
