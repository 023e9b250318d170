/*
 * Razor page model in the debug area; its GET handler does no work before rendering.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace IpPbx.UC.Portal.Views.Debug {
    public class FontResetModel : PageModel {
        public void OnGet() {

        }
    }
}
