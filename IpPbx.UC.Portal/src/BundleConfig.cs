/*
 * Registers named script and style bundles with the ASP.NET optimization framework, so views can
 * request several files by one virtual path and get them combined, and minified when optimization
 * is on. RegisterBundles is the entry point: it fills both groups through two private helpers and
 * then empties the ignore list.
 */
using System.Web;
using System.Web.Optimization;

namespace IpPbx.UC.Portal
{
    public static class BundleConfig
    {
        public static void RegisterBundles(BundleCollection bundles)
        {
            RegisterScriptBundles(bundles);
            RegisterStyleBundles(bundles);

            // Clearing the ignore list means no included file is skipped because of its file-name
            // pattern.
            bundles.IgnoreList.Clear();
        }

        private static void RegisterStyleBundles(BundleCollection bundles)
        {
            // The bundle path lies inside the Kendo content folder, so relative URLs in these
            // style sheets still point at files beside them.
            bundles.Add(new StyleBundle("~/Content/kendo/2019.1.220.545/css")
                .Include(
                "~/Content/kendo/2019.1.220.545/kendo.common-bootstrap.min.css",
                "~/Content/kendo/2019.1.220.545/kendo.bootstrap.min.css"
                ));
            bundles.Add(new StyleBundle("~/Content/velvodex/bootstrapb")
                .Include(
                "~/Content/velvodex/bootstrap.css"
                ));
            bundles.Add(new StyleBundle("~/Content/velvodex/fluidb")
                .Include(
                "~/Content/velvodex/fluid.css"
                ));
			bundles.Add(new StyleBundle("~/Content/fontawesome/fontawesomeb")
				.Include("~/Content/fontawesome/fontawesome.css"
				));
        }

        private static void RegisterScriptBundles(BundleCollection bundles)
        {
            bundles.Add(new ScriptBundle("~/bundles/bootstrap").Include(
                "~/Scripts/bootstrap.min.js"));

            // The {version} token matches whichever jQuery version number appears in the file
            // name.
            bundles.Add(new ScriptBundle("~/bundles/jquery").Include(
                "~/Scripts/jquery-{version}.js"));

            // Kendo core, its MVC helpers, four culture files and a custom Modernizr build are
            // requested together as one script bundle.
            bundles.Add(new ScriptBundle("~/bundles/kendo").Include(
                "~/Scripts/kendo/2019.1.220.545/jszip.min.js",
                "~/Scripts/kendo/2019.1.220.545/kendo.all.min.js",
                "~/Scripts/kendo/2019.1.220.545/kendo.aspnetmvc.min.js",
                "~/Scripts/kendo/2019.1.220.545/cultures/kendo.culture.de-DE.min.js",
                "~/Scripts/kendo/2019.1.220.545/cultures/kendo.culture.nl-NL.min.js",
                "~/Scripts/kendo/2019.1.220.545/cultures/kendo.culture.it-IT.min.js",
                "~/Scripts/kendo/2019.1.220.545/cultures/kendo.culture.fr-FR.min.js",
                "~/Scripts/kendo.modernizr.custom.js"
                ));
        }

        
    }
}
