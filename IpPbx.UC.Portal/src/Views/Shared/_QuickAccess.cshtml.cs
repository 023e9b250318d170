/*
 * Razor page model whose empty GET handler supplies no data or state to the page.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace IpPbx.UC.Portal.Views.Shared {
    public class _QuickAccessModel : PageModel {
        public void OnGet() {
        }
    }
}
