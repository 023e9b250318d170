/*
 * Carries one editor tab's title, view name, model and flags. The constructor turns on Enabled and
 * both buttons, while Selected stays false unless a caller sets it.
 */
namespace IpPbx.UC.Portal.HtmlHelpers.Builders
{
    public class VelvodexItemEditorTabParameters
    {
        public string Title { get; set; }

        public string ViewName { get; set; }

        public object Model { get; set; }

        public bool Selected { get; set; }

        public bool Enabled { get; set; }

        public bool SaveButtonAvailable { get; set; }

        public bool CancelButtonAvailable { get; set; }

        public VelvodexItemEditorTabParameters()
        {
            Enabled = true;
            SaveButtonAvailable = true;
            CancelButtonAvailable = true;
        }
    }
}
