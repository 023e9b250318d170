namespace IpPbxOutlookAddin.PhoneDialer
{
    partial class PhoneDialerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneDialerForm));
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.comboBoxPrefix = new System.Windows.Forms.ComboBox();
            this.labelProjectCode = new System.Windows.Forms.Label();
            this.buttonResolveName = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonRemovePrefix = new System.Windows.Forms.Button();
            this.buttonAddressbook = new System.Windows.Forms.Button();
            this.labelFaxStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxName
            // 
            resources.ApplyResources(this.textBoxName, "textBoxName");
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            this.textBoxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxName_KeyDown);
            this.textBoxName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxName_KeyPress);
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // comboBoxPrefix
            // 
            resources.ApplyResources(this.comboBoxPrefix, "comboBoxPrefix");
            this.comboBoxPrefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxPrefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxPrefix.FormattingEnabled = true;
            this.comboBoxPrefix.Name = "comboBoxPrefix";
            this.comboBoxPrefix.TextChanged += new System.EventHandler(this.comboBoxPrefix_TextChanged);
            this.comboBoxPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxPrefix_KeyPress);
            // 
            // labelProjectCode
            // 
            resources.ApplyResources(this.labelProjectCode, "labelProjectCode");
            this.labelProjectCode.Name = "labelProjectCode";
            // 
            // buttonResolveName
            // 
            resources.ApplyResources(this.buttonResolveName, "buttonResolveName");
            this.buttonResolveName.FlatAppearance.BorderSize = 0;
            this.buttonResolveName.Name = "buttonResolveName";
            this.buttonResolveName.UseVisualStyleBackColor = true;
            this.buttonResolveName.Click += new System.EventHandler(this.buttonResolve_Click);
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.Name = "labelStatus";
            // 
            // buttonRemovePrefix
            // 
            resources.ApplyResources(this.buttonRemovePrefix, "buttonRemovePrefix");
            this.buttonRemovePrefix.FlatAppearance.BorderSize = 0;
            this.buttonRemovePrefix.Image = global::IpPbxOutlookAddin.PhoneDialer.Properties.Resources.deleteentry_disabled;
            this.buttonRemovePrefix.Name = "buttonRemovePrefix";
            this.buttonRemovePrefix.UseVisualStyleBackColor = true;
            this.buttonRemovePrefix.Click += new System.EventHandler(this.buttonRemovePrefix_Click);
            // 
            // buttonAddressbook
            // 
            resources.ApplyResources(this.buttonAddressbook, "buttonAddressbook");
            this.buttonAddressbook.FlatAppearance.BorderSize = 0;
            this.buttonAddressbook.Image = global::IpPbxOutlookAddin.PhoneDialer.Properties.Resources.addressbook;
            this.buttonAddressbook.Name = "buttonAddressbook";
            this.buttonAddressbook.UseVisualStyleBackColor = true;
            this.buttonAddressbook.Click += new System.EventHandler(this.buttonAddressbook_Click);
            // 
            // labelFaxStatus
            // 
            resources.ApplyResources(this.labelFaxStatus, "labelFaxStatus");
            this.labelFaxStatus.Name = "labelFaxStatus";
            // 
            // PhoneDialerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelFaxStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonRemovePrefix);
            this.Controls.Add(this.buttonAddressbook);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.comboBoxPrefix);
            this.Controls.Add(this.labelProjectCode);
            this.Controls.Add(this.buttonResolveName);
            this.Controls.Add(this.textBoxName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhoneDialerForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PhoneDialerForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonResolveName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button buttonAddressbook;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.ComboBox comboBoxPrefix;
        private System.Windows.Forms.Label labelProjectCode;
        private System.Windows.Forms.Button buttonRemovePrefix;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelFaxStatus;
    }
}
