using System.ComponentModel;
using System.Windows.Forms.Integration;

namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    partial class VoicemailPlayerUIForm
    {
        #region Fields

        private IContainer components;
        private ElementHost elementHost1;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();

            elementHost1 = new ElementHost();

            SuspendLayout();

            elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            elementHost1.Location = new System.Drawing.Point(0, 0);
            elementHost1.Name = "elementHost1";
            elementHost1.Size = new System.Drawing.Size(358, DefaultFormHeight);
            elementHost1.TabIndex = 0;
            elementHost1.Child = null;

            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(358, DefaultFormHeight);
            Controls.Add(elementHost1);
            Location = new System.Drawing.Point(0, 0);
            Name = "VoicemailPlayerUIForm";
            Text = "";

            ADXFolderSwitch += VoicemailPlayerUIForm_ADXFolderSwitch;
            ADXNewInspector += VoicemailPlayerUIForm_ADXNewInspector;

            FormClosing += VoicemailPlayerUIForm_FormClosing;
            Load += VoicemailPlayerUIForm_Load;
            Shown += VoicemailPlayerUIForm_Shown;
            
            ResumeLayout(false);
        }
    }
}
