/*
 * Carries one quick-access result: path label, target URL and entry kind.
 */
using System;

namespace IpPbx.UC.Portal.Controllers
{
    public class QuickAccessEntry
    {
        public string Label { get; set; }
        public string Url { get; set; }
        public string Type { get; set; }
    }
}
