/*
 * Razor page model whose GET handler is empty, adding no data before rendering.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace IpPbx.UC.Portal.Views.Debug {
    public class DllsModel : PageModel {
        public void OnGet() {
        }
    }
}
