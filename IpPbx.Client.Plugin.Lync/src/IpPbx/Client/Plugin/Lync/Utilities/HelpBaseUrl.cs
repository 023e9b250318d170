/*
 * Builds the base help URL from application settings and the product version, then copies it into
 * the static Window.BaseHelpUrlWithoutId. The static constructor calls Init, which builds and
 * copies the URL only while the property is still null or empty. GetBaseHelpUrlWithoutId rebuilds
 * the URL every time it runs but does not update Window.
 */
using IpPbx.Client.Plugin.Lync.Properties;
using IpPbx.Client.View.Controls;
using System;

namespace IpPbx.Client.Plugin.Lync.Utilities
{
    internal static class HelpBaseUrl
    {
        #region Properties

        /// <summary>
        /// Base url for help without context id. 
        /// </summary>
        public static string BaseHelpUrlWithoutId { get; private set; }
        #endregion

        #region Constructor

        static HelpBaseUrl()
        {
            Init();
        }
        #endregion

        #region Methods

        public static void Init()
        {
            if (string.IsNullOrEmpty(BaseHelpUrlWithoutId))
            {
                GetBaseHelpUrlWithoutId();
                Window.BaseHelpUrlWithoutId = BaseHelpUrlWithoutId;
            }
        }
        
        public static void GetBaseHelpUrlWithoutId()
        {
            string helpServer = Settings.Default.HelpServerAdress;
            string oemName = Settings.Default.OEMName;
            string product = "/" + Settings.Default.MajorProductName;
            string os = Settings.Default.ProductClassOS;
            string culture = Settings.Default.Culture;
            // The en-GB and nl-NL cultures both use the en-US help.
            if (culture == "en-GB" || culture == "nl-NL")
            {
                culture = "en-US";
            }
            string contextReference = Settings.Default.ContextReference;
            // The product value already starts with a slash, so server "srv", product "P", version
            // "1.0", OS "win", OEM "x", culture "de-DE" and reference "ctx" give
            // srv/P/1.0/win/x/de-DE/ctx.
            BaseHelpUrlWithoutId = String.Format("{0}{1}/{2}/{3}/{4}/{5}/{6}", helpServer, product, App.GetProductVersion(), os, oemName, culture, contextReference);
        }
        #endregion
    }
}
