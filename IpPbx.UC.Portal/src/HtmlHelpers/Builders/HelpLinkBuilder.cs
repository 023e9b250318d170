/*
 * Builds a help page URL by filling the configured help link format with the current thread's UI
 * culture as argument 0 and the page name found for a key as argument 1.
 */
using System.Threading;
using IpPbx.UC.ManagementAPI;
using VelbeNo.UC.ManagementAPI;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders
{
    public class HelpLinkBuilder
    {
        private readonly IGlobalConfigurationSettings globalConfiguration;

        public HelpLinkBuilder(IGlobalConfigurationSettings globalConfiguration)
        {
            this.globalConfiguration = globalConfiguration;
        }

        public string GetLink(string key)
        {
            var baseLink = globalConfiguration.HelpLink;

            var pageName = globalConfiguration.GetHelpItemValueByKey(key);

            // string.Format throws a FormatException if the configured link refers to an index
            // above 1, and a null page name is inserted as nothing.
            return string.Format(baseLink, GetCulture(), pageName);
        }

        private string GetCulture()
        {
            return Thread.CurrentThread.CurrentUICulture.ToString();
        }
    }
}
