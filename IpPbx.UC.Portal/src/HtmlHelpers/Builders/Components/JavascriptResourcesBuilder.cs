/*
 * Renders the application's string resources as a JavaScript object assigned to UCPortal.resources
 * inside an inline script tag. The en-US resources form the base. When the current UI culture has
 * a different LCID, its entries replace or add to the English ones, so any key missing from that
 * culture still shows its English text.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using IpPbx.UC.Portal.Resources;
using Newtonsoft.Json;

namespace IpPbx.UC.Portal.HtmlHelpers.Builders.Components
{
    internal class JavascriptResourcesBuilder : IHtmlString
    {
        public string ToHtmlString()
        {
            var englishCulture = new CultureInfo("en-US");
            var result = this.GetResources(englishCulture);

            if (englishCulture.LCID != CultureInfo.CurrentUICulture.LCID)
            {
                var currentUiCultureResources = this.GetResources(CultureInfo.CurrentUICulture);
                foreach (var pair in currentUiCultureResources)
                {
                    if (result.ContainsKey(pair.Key))
                    {
                        result[pair.Key] = pair.Value;
                    }
                    else
                    {
                        result.Add(pair.Key, pair.Value);
                    }
                }
            }

            var resultJson = JsonConvert.SerializeObject(result);

            return ScriptTagBuilder.RegisterContentScript($"var UCPortal = UCPortal || {{}}; UCPortal.resources = {resultJson};");
        }

        private Dictionary<string, string> GetResources(CultureInfo culture)
        {
            // Passing true for both flags lets the ResourceManager load the set if it is not
            // loaded yet and fall back to parent cultures.
            var resources = Resources
                .Resources
                .ResourceManager
                .GetResourceSet(culture, true, true);

            return resources
                .Cast<DictionaryEntry>()
                .ToDictionary(resource => resource.Key.ToString(), resource => resource.Value.ToString());
        }
    }
}
