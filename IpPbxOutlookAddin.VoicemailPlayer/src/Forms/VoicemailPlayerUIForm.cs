/*
 * Outlook-hosted Windows Forms region that embeds the WPF voicemail player control and connects it
 * to Outlook explorer and inspector events. The constructor sizes the form for screen DPI, creates
 * a VoicemailFile and a player control around it, and places the control in the element host. When
 * a new inspector opens, the form syncs its file position from the explorer's voicemail file. It
 * then loads the mail item's first attachment through VoicemailPlayerFunctions. A window message
 * registered by name is forwarded from WndProc to the control, and closing the form unregisters
 * its window handle as a message target.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using AddinExpress.OL;
using IpPbxOutlookAddin.VoicemailPlayer;
using static IpPbxOutlookAddin.VoicemailPlayer.AddinModule;

namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    public partial class VoicemailPlayerUIForm : ADXOlForm
    {
        #region Properties

        public VoicemailFile VoicemailFile { get; set; }
        public bool IsFirstItemVoicemail { get; set; }
        public bool IsInspectorForm { get; private set; }
        public VoicemailPlayer2013UserControl CurrentUserControl { get; private set; }

        /// <summary>
        /// Horizontal DPI as a percentage of the 96 DPI baseline, with integer truncation: 144 DPI
        /// gives 144*100/96 = 150, and 120 DPI gives 125.
        /// </summary>
        public int DpiPercent
        {
            get
            {
                var dpiPercent = 0;

                using (var graphics = CreateGraphics())
                    dpiPercent = ((int)graphics.DpiX) * 100 / 96;

                return dpiPercent;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Height in pixels at 100 percent scaling. InitializeComponent uses it for the host and
        /// client area, and the constructor rescales it.
        /// </summary>
        private const int DefaultFormHeight = 81;
        /// <summary>
        /// Obtained once per form when the field initialiser runs; WndProc compares every incoming
        /// message id against it.
        /// </summary>
        private readonly uint lineMgrNotification = NativeMethods.RegisterWindowMessage("WM_LineMgrNotification");
        
        #endregion

        #region Constructor

        public VoicemailPlayerUIForm()
        {
            Trace.TraceInfo($"CTor", "()");

            // Runs first because it creates elementHost1, which receives the player control below.
            InitializeComponent();

            var dpiPercent = DpiPercent;

            // Scales the base height by DPI with truncation: at 150 percent, 81*150/100 gives 121.
            Height = DefaultFormHeight * dpiPercent / 100;

            IsInspectorForm = false;

            VoicemailFile = new VoicemailFile();

            // The player control is built from this form and the form's VoicemailFile, then
            // becomes the element host's only child.
            CurrentUserControl = new VoicemailPlayer2013UserControl(this, VoicemailFile);
            elementHost1.Child = CurrentUserControl;

            Trace.TraceInfo($"CTor", "() done");
        }

        #endregion

        #region Public Methods

        public void InitFile(Microsoft.Office.Interop.Outlook.Attachment attachment, bool isExplorer)
        {
            // A null attachment is ignored. Otherwise loading is handed to the shared
            // VoicemailPlayerFunctions instance together with this form's file and control.
            if (attachment == null)
                return;

            new InitFile(VoicemailPlayerFunctions.CurrentInstance.InitFile).Invoke(attachment, VoicemailFile, isExplorer, CurrentUserControl);
        }

        public void ShowForm()
        {
            try
            {
                // A hidden region is switched to minimized first. A failure there is traced, and
                // the show attempt continues.
                if (RegionState == ADXRegionState.Hidden)
                {
                    try
                    {
                        RegionState = ADXRegionState.Minimized;
                    }
                    catch (Exception exception)
                    {
                        Trace.TraceExceptionVerbose(exception, true);
                    }
                }
                    
                // A form that is already visible is left untouched, so IsFirstItemVoicemail is
                // only set on a real show attempt.
                if (Visible)
                    return;

                Show();

                // If Show did not make the form visible, the flag records that the first voicemail
                // item still needs the player.
                if (!Visible)
                    IsFirstItemVoicemail = true;
            }
            catch (Exception exception)
            {
                Trace.TraceExceptionVerbose(exception, true);
            }
        }

        public void HideForm()
        {
            try
            {
                if (Visible)
                    Hide();

                // Reverses ShowForm: a minimized region is moved back to hidden, and regions in
                // any other state are left as they are.
                if (RegionState != ADXRegionState.Minimized)
                    return;

                try
                {
                    RegionState = ADXRegionState.Hidden;
                }
                catch (Exception exception)
                {
                    Trace.TraceExceptionVerbose(exception, true);
                }
            }
            catch (Exception exception)
            {
                Trace.TraceExceptionVerbose(exception, true);
            }
        }

        public bool IsExplorerFormExisting()
        {
            // Returns false when the module is not an AddinModule, otherwise whether an active
            // explorer form exists.
            var addinModule = AddinModule as AddinModule;

            if (addinModule == null)
                return false;

            return addinModule.ActiveExplorerForm != null;
        }

        /// <summary>
        ///     Handling of the two issues below:
        ///     1. The following two events occur when a new inspector is created:
        ///     - The NewInspector event is identified when a new Inspector is created.
        ///     - The display of the Inspector is identified by the Activated event.
        ///     This method is handling our association of the playerUI to the new voicemail inspector.
        ///     2. Outlook 2010
        ///     - Second new inspector
        ///     - Second activate event is called -> no new NewInspector event is raised.
        /// </summary>
        public void SecondNewInspectorMethod(bool test)
        {
            Trace.TraceInfo("SecondNewInspectorMethod", "()");

            var addinModule = AddinModule as AddinModule;

            // On hosts with major version 15 or higher, the method does nothing unless test is
            // true.
            if (addinModule.HostMajorVersion >= 15 && !test)
                return;

            // When the inspector player is not in use, the form is hidden. Otherwise the
            // explorer's position is copied in and the inspector's mail item is loaded.
            if (!addinModule.IsVoicemailPlayerInInspectorUsed())
                HideForm();
            else if (addinModule != null)
            {
                // Only when the percentages differ are both position values copied from the
                // explorer file and the control put into its paused UI state, so the inspector
                // starts where the explorer stopped.
                if (VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FilePositionPercent != VoicemailFile.FilePositionPercent)
                {
                    VoicemailFile.FilePositionPercent = VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FilePositionPercent;
                    VoicemailFile.FilePosition = VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FilePosition;
                    (elementHost1.Child as VoicemailPlayer2013UserControl).UIPauseState();
                }

                Microsoft.Office.Interop.Outlook._Inspector currentInspector = null;
                Microsoft.Office.Interop.Outlook._MailItem mailItem = null;

                try
                {
                    currentInspector = addinModule.NewInspector;

                    if (currentInspector != null)
                        mailItem = currentInspector.CurrentItem as Microsoft.Office.Interop.Outlook._MailItem;

                    // Outlook collections are indexed from 1, so Attachments[1] is the first
                    // attachment. Any exception here, such as for an item without attachments, is
                    // traced rather than thrown.
                    if (mailItem != null)
                        InitFile(mailItem.Attachments[1], false);
                }
                catch (Exception exception)
                {
                    Trace.TraceExceptionVerbose(exception, true);
                }   
            }

            Trace.TraceInfo("SecondNewInspectorMethod", "() Done");
        }

        #endregion

        #region Protected Methods

        protected override void WndProc(ref Message m)
        {
            // The base handler runs for every message; only the registered line manager message is
            // passed on.
            base.WndProc(ref m);

            // React only to our specific registered event message
            if (m.Msg != lineMgrNotification)
                return;
            
            var userControl = elementHost1.Child as VoicemailPlayer2013UserControl;

            // WParam and LParam are forwarded unchanged for the control to interpret.
            if (userControl != null)
                userControl.OnClientLineManagerEvent(m.WParam, m.LParam);
        }

        #endregion Protected Methods

        #region Event handler

        private void VoicemailPlayerUIForm_ADXNewInspector(object sender, ADXNewInspectorEventArgs args)
        {
            Trace.TraceInfo("VoicemailPlayerUIForm_ADXNewInspector", "()");

            var addinModule = AddinModule as AddinModule;

            Microsoft.Office.Interop.Outlook._Inspector currentInspector = null;
            Microsoft.Office.Interop.Outlook._MailItem mailItem = null;

            // Set before any early return, so the flag is true even when the form is then hidden.
            IsInspectorForm = true;
            
            if (!addinModule.IsVoicemailPlayerInInspectorUsed())
            {
                HideForm();

                Trace.TraceInfo("VoicemailPlayerUIForm_ADXNewInspector", "() Done -> Form hidden");
                return;
            }

            if (VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FilePositionPercent != VoicemailFile.FilePositionPercent)
            {
                VoicemailFile.FilePositionPercent = VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FilePositionPercent;
                VoicemailFile.FilePosition = VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FilePosition;
                (elementHost1.Child as VoicemailPlayer2013UserControl).UIPauseState();
            }

            // On hosts below major version 15, loading is always attempted. On newer hosts, it
            // happens only when the explorer already has a voicemail file name.
            if (addinModule.HostMajorVersion < 15 || !string.IsNullOrEmpty(VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FileFullName))
            {
                currentInspector = addinModule.NewInspector;

                // Each early return below leaves the file unloaded and traces its reason.
                if (!VoicemailPlayerFunctions.IsInstanceCreated)
                {
                    Trace.TraceInfo("VoicemailPlayerUIForm_ADXNewInspector", "() Done -> IsInstanceCreated == false");
                    return;
                }

                if (currentInspector == null)
                {
                    Trace.TraceInfo("VoicemailPlayerUIForm_ADXNewInspector", "() Done -> currentInspector == null");
                    return;
                }

                mailItem = currentInspector.CurrentItem as Microsoft.Office.Interop.Outlook._MailItem;

                if (mailItem == null)
                {
                    Trace.TraceInfo("VoicemailPlayerUIForm_ADXNewInspector", "() Done -> mailItem == null");
                    return;
                }

                // Loads the first attachment of the inspector's mail item, with isExplorer passed
                // as false.
                InitFile(mailItem.Attachments[1], false);
            }

            Trace.TraceInfo("VoicemailPlayerUIForm_ADXNewInspector", "() Done");
        }

        private void VoicemailPlayerUIForm_ADXFolderSwitch(object sender, ADXFolderSwitchEventArgs args)
        {
            Trace.TraceInfo("VoicemailPlayerUIForm_ADXFolderSwitch", "()");

            // Switching to a folder whose current item is not a voicemail hides the form;
            // otherwise visibility is kept.
            if (!VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem)
                Hide();
            
            Trace.TraceInfo("VoicemailPlayerUIForm_ADXFolderSwitch", "() Done"); 
        }

        private void VoicemailPlayerUIForm_Load(object sender, EventArgs e)
        {
            // Without a functions handler on the control, the form skips reading the current file
            // position.
            if (CurrentUserControl.VoicemailPlayerFunctionsHandler == null)
                return;
            
            CurrentUserControl.VoicemailPlayerFunctionsHandler.GetFilePositionHandler(this);
        }

        private void VoicemailPlayerUIForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window handle serves as the target id, so messages for this form stop once it
            // closes.
            VoicemailPlayerFunctions.CurrentInstance.UnregisterMessageTarget((int)Handle);
        }

        private void VoicemailPlayerUIForm_Shown(object sender, EventArgs e)
        {
            Trace.TraceInfo("VoicemailPlayerUIForm_Shown", "()");

            var addinModule = AddinModule as AddinModule;

            if (addinModule == null)
                return;

            // Only forms shown while a new inspector exists initialise the line manager interfaces
            // and the control's first player values; all others skip both.
            if (addinModule.NewInspector == null)
                return;

            VoicemailPlayerFunctions.CurrentInstance.InitClientLineMgrInterfaces();
            CurrentUserControl.InitialisationOfFirstPlayerValues();

            Trace.TraceInfo("VoicemailPlayerUIForm_Shown", "() Done");
        }

        #endregion Event handler
    }
}
