using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI
{
    /// <summary>
    /// Represents immutable global configuration shared accross user interfaces.
    /// </summary>
    public interface IGlobalConfiguration
    {
        /// <summary>
        /// Gets the redundant management API url.
        /// </summary>
        string ManagementServiceUri { get; }

        /// <summary>
        /// Returns true if the management API service requests should be logged, otherwise false.
        /// </summary>
        bool ShouldLogMgmtApiRequests { get; }
          
        /// <summary>
        /// Gets a list of usernames of non editable users, which can be logged to mobileApp
        /// </summary>
        /// <returns>list of users</returns>
        List<string> GetNonEditableUsers();

        /// <summary>
        /// Gets the URL of a page on which help content can be found. If the link is set to blank, help will not be available.
        /// Changes in the file will not be refreshed and will not be reflected in UI during run-time.
        /// </summary>
        string HelpLinkUrl { get; }

        /// <summary>
        /// Returns the help value stored under the given key. HelpLinkUrl is not refreshed at run
        /// time, so callers should not rely on help values changing while the application runs.
        /// </summary>
        string GetHelpItemValueByKey(string key);

    }
}
