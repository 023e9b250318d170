// Stand-in for Microsoft.AspNet.Web.Optimization (not served): named bundles of script and style
// files. Rendering a bundle writes one plain <script> or <link> tag per file it includes (no
// minifying or joining); "{version}" in a file name matches the version of the file that is there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    public class Bundle
    {
        private readonly List<string> files = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public virtual Bundle Include(params string[] virtualPaths)
        {
            files.AddRange(virtualPaths);
            return this;
        }

        /// <summary>The app-relative paths of the files that are there, "{version}" resolved.</summary>
        public IEnumerable<string> Files()
        {
            foreach (var file in files)
            {
                // A listed file without "{version}" is yielded even when it is missing on disk,
                // whereas Web Optimization leaves out files that do not exist.
                if (!file.Contains("{version}"))
                {
                    yield return file;
                    continue;
                }
                var folder = HostingEnvironment.MapPath(VirtualPathUtility.GetDirectory(file));
                var pattern = new Regex("^" + Regex.Escape(VirtualPathUtility.GetFileName(file)).Replace(Regex.Escape("{version}"), @"[0-9.]+") + "$");
                var match = folder != null && Directory.Exists(folder)
                    ? Directory.GetFiles(folder).Select(IO.Path.GetFileName).Where(n => pattern.IsMatch(n)).OrderBy(n => n).LastOrDefault()
                    : null;
                if (match != null)
                {
                    yield return VirtualPathUtility.GetDirectory(file) + match;
                }
            }
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class IgnoreList
    {
        private readonly List<string> patterns = new List<string>();

        public void Clear() => patterns.Clear();

        /// <summary>
        /// The patterns are only stored. Files never checks them, so unlike Web Optimization, no
        /// file is left out because of them.
        /// </summary>
        public void Ignore(string pattern) => patterns.Add(pattern);
    }

    public class BundleCollection : IEnumerable<Bundle>
    {
        private readonly List<Bundle> bundles = new List<Bundle>();

        public BundleCollection()
        {
            IgnoreList = new IgnoreList();
        }

        public IgnoreList IgnoreList { get; private set; }

        public void Add(Bundle bundle)
        {
            bundles.RemoveAll(b => string.Equals(b.Path, bundle.Path, StringComparison.OrdinalIgnoreCase));
            bundles.Add(bundle);
        }

        public Bundle GetBundleFor(string virtualPath)
        {
            return bundles.FirstOrDefault(b => string.Equals(b.Path, virtualPath, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<Bundle> GetEnumerator() => bundles.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class BundleTable
    {
        public static readonly BundleCollection Bundles = new BundleCollection();
    }

    internal static class TagWriter
    {
        /// <summary>One tag per file of each named bundle; a path that names no bundle is written as it is.</summary>
        public static IHtmlString Render(string format, string[] paths)
        {
            var html = new StringBuilder();
            foreach (var path in paths)
            {
                var bundle = BundleTable.Bundles.GetBundleFor(path);
                foreach (var file in bundle != null ? bundle.Files() : new[] { path })
                {
                    html.AppendFormat(format, HttpUtility.HtmlAttributeEncode(VirtualPathUtility.ToAbsolute(file))).AppendLine();
                }
            }
            return new HtmlString(html.ToString());
        }
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths) => TagWriter.Render("<script src=\"{0}\"></script>", paths);
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths) => TagWriter.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
    }
}
