/*
 * Integrates a voicemail player pane into Outlook: it decides, for each explorer selection and
 * each opened mail window, whether the mail carries a voicemail, and then shows, fills or hides a
 * VoicemailPlayerUIForm hosted by the Add-in Express forms manager. Explorer events (activate,
 * selection change, folder/view switch, reading pane show) all funnel into
 * CheckMailitemForVoicemailFile, which filters the selection and hands the first attachment to
 * DisplayVoicemailPlayerForm. Several boolean fields remember the previous selection state so that
 * re-selecting the same mail does not reload the player. Tracing must be set up before anything
 * else because every method logs through the static Trace, and Outlook event handlers are wired
 * only after startup completes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using AddinExpress.MSO;
using AddinExpress.OL;
using IpPbx.CLMgrLib;
using IpPbxOutlookAddin.VoicemailPlayer.Forms;
using IpPbxOutlookAddin.VoicemailPlayer.Properties;
using TorroTia.Tracing;

namespace IpPbxOutlookAddin.VoicemailPlayer
{
    /// <seealso cref="AddinExpress.MSO.ADXAddinModule"/>
    [System.Runtime.InteropServices.GuidAttribute("9B4D0334-20B1-4C97-A1B1-B00DA6AFA213"),
     System.Runtime.InteropServices.ProgId("IpPbxOutlookAddin.VoicemailPlayer.AddinModule")]
    public partial class AddinModule : ADXAddinModule
    {
        #region Constants

        public const bool UseVoicemailPlayerInExplorer = true;
        public const bool UseVoicemailPlayerInInspector = true;
        public const bool IsVoicemailFileDeletingEnabled = true;
        public const int VoicemailFileDeleteStartDelay = 1000; // In millisecond

        #endregion

        #region Members

        /// <summary>
        /// Created at startup from the settings' delete flag and delay; the module only holds the
        /// reference.
        /// </summary>
        private DeleteWorker deleteWorker;

        /// <summary>
        /// EntryID of the last single mail item that reached the redisplay branch of
        /// CheckMailitemForVoicemailFile. Set to null on any multi or empty selection so the next
        /// single selection always redisplays.
        /// </summary>
        private string selectedMailItemEntryID = string.Empty;
        private OutlookItemEventsClass outlookItemEvents;
        private ADXOutlookAppEvents adxOutlookEvents;
        /// <summary>
        /// Set when the current folder had no items; forces the next single mail selection to
        /// redisplay the player even if its EntryID matches the last one.
        /// </summary>
        private bool lastFolderWasEmpty;
        /// <summary>
        /// Set by the before-form-create handler when an explorer form is about to be built with no
        /// voicemail loaded; forces the next check to reload the player into the new form.
        /// </summary>
        private bool lastExplorerFormWasNull;
        /// <summary>
        /// Cleared when no explorer is open (checked on each voicemail selection and on explorer
        /// close); while false, inspector activations are ignored.
        /// </summary>
        private bool canConnect = true;
        /// <summary>
        /// Cleared when the single selected item is not a MailItem, so returning to a mail item
        /// forces a redisplay.
        /// </summary>
        private bool lastSelectionWasMailItem = true;
        /// <summary>
        /// Tracked from the reading pane show and hide events; when it is true and an explorer form
        /// exists, closing an inspector leaves playback running.
        /// </summary>
        private bool IsReadingPaneShown;
        private ADXOlFormsManager adxOlFormsManager;
        private ADXOlFormsCollectionItem adxOlFormsCollectionItem;
        private IContainer components;

        #endregion

        #region Addin Express automatic code

        /// <summary>
        /// Tracing comes first because InitializeComponent and everything after it log through the
        /// static Trace property.
        /// </summary>
        public AddinModule() : base()
        {
            InitializeTracing();
            TraceInfos();

            Application.EnableVisualStyles();

            InitializeComponent();
        }

        /// <summary>
        /// Writes assembly name, version, location and UI culture to the log; any failure is only
        /// logged so construction continues.
        /// </summary>
        private static void TraceInfos()
        {
            try
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                AssemblyName myAssemblyName = myAssembly.GetName();
                Trace.Trace("TraceInfos", "Assembly Name: {0}", myAssemblyName.Name);
                Trace.Trace("TraceInfos", "Assembly Version: {0}", myAssemblyName.Version);
                Trace.Trace("TraceInfos", "Assembly Location: {0}", myAssembly.Location);
                Trace.Trace("TraceInfos", "Culture Name: {0}", Application.CurrentCulture.Name);
            }
            catch (Exception err)
            {
                Trace.TraceException(err, true);
            }
        }

        /// <summary>
        /// Builds the static TraceSwitch and STraceInfo. The level comes from the "Voicemail"
        /// switch in the assembly's .config file and must be an integer from 0 to 4 (the
        /// System.Diagnostics.TraceLevel range); anything else, a missing node or an unreadable
        /// file falls back to Warning.
        /// </summary>
        private static void InitializeTracing()
        {
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            string myAssemblyName = myAssembly.GetName().Name;
            // Drops the last dotted segment: an assembly named "IpPbxOutlookAddin.VoicemailPlayer"
            // logs to "IpPbxOutlookAddin.log".
            string logName = myAssemblyName.Substring(0, myAssemblyName.LastIndexOf("."));

            // The config file sits next to the DLL, e.g. "...\VoicemailPlayer.dll" becomes
            // "...\VoicemailPlayer.dll.config".
            string configFullName = String.Format("{0}.config", myAssembly.Location);

            string tlStr = TraceLevel.Warning.ToString();
            bool readIn = false;

            try
            {
                using (FileStream myReadStream = File.OpenRead(configFullName))
                {
                    XmlReader reader = XmlReader.Create(myReadStream);
                    var doc = new XmlDocument();
                    doc.Load(reader);
                    // A missing node makes SelectSingleNode return null, so the chained Attributes
                    // access throws; the catch below then leaves readIn false.
                    tlStr = doc.SelectSingleNode("/configuration/system.diagnostics/switches/add[@name='Voicemail']")
                        .Attributes["value"].Value;

                    int tl;
                    if (int.TryParse(tlStr, out tl))
                    {
                        // The text is kept as-is and passed to the TraceSwitch constructor, so "3"
                        // yields level 3; a name such as "Verbose" fails TryParse and is replaced
                        // by the default.
                        if (0 <= tl && tl <= 4)
                        {
                            readIn = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On the first construction Trace is still null here, because it is only created
                // further down.
                if (Trace != null)
                {
                    Trace.TraceExceptionVerbose(ex, true);
                }
            }

            if (readIn == false)
            {
                // Also resets a numeric value that parsed but was outside 0..4, e.g. "7".
                tlStr = TraceLevel.Warning.ToString();
            }

            try
            {
                TraceSwitch = new TraceSwitch("Voicemail", myAssemblyName, tlStr);
                Trace = new STraceInfo(TraceSwitch, typeof (AddinModule), false);
                // The log file goes under TracePath, with the two sizes noted on the next line.
                STrace.SetLogFile(new FileInfo(Path.Combine(TracePath, String.Format("{0}.log", logName))),
                    VoicemailFileDeleteStartDelay, 20971520, 104857600, false); // 20 MB, 100 MB
                if (readIn)
                {
                    Trace.Trace("InitializeTracing", "Trace Level: {0}", Trace.TraceSwitch.Level);
                }
                else
                {
                    Trace.TraceError("InitializeTracing", "Trace Level read failed. Using default: {0}",
                        Trace.TraceSwitch.Level);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceExceptionVerbose(ex, true);
            }
        }

        /// <summary>
        /// Creates the Add-in Express components, registers the single form collection item with
        /// the forms manager and its reading pane events, configures which Outlook windows get the
        /// player form, and hooks the add-in lifecycle events. Outlook application events are not
        /// wired here; that waits for startup completion.
        /// </summary>
        private void InitializeComponent()
        {
            Trace.Trace("InitializeComponent", "()");

            components = new System.ComponentModel.Container();

            adxOutlookEvents = new ADXOutlookAppEvents(components);
            adxOlFormsManager = new ADXOlFormsManager(components);
            adxOlFormsCollectionItem = new ADXOlFormsCollectionItem(components);

            Trace.Trace("InitializeComponent", "adxOlFormsManager");
            this.adxOlFormsManager.Items.Add(this.adxOlFormsCollectionItem);
            this.adxOlFormsManager.ADXBeforeFormInstanceCreate +=
                new AddinExpress.OL.ADXOlFormsManager.BeforeFormInstanceCreate_EventHandler(
                    this.adxOlFormsManager_ADXBeforeFormInstanceCreate);
            this.adxOlFormsManager.ADXReadingPaneHide +=
                new AddinExpress.OL.ADXOlFormsManager.ReadingPaneHide_EventHandler(
                    this.adxOlFormsManager_ADXReadingPaneHide);
            this.adxOlFormsManager.ADXReadingPaneShow +=
                new AddinExpress.OL.ADXOlFormsManager.ReadingPaneShow_EventHandler(
                    this.adxOlFormsManager_ADXReadingPaneShow);
            this.adxOlFormsManager.ADXReadingPaneMove +=
                new AddinExpress.OL.ADXOlFormsManager.ReadingPaneMove_EventHandler(
                    this.adxOlFormsManager_ADXReadingPaneMove);
            try
            {
                this.adxOlFormsManager.SetOwner(this);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.Message);
            }
            Trace.Trace("InitializeComponent", "adxOlFormsManager done");

            Trace.Trace("InitializeComponent", "adxOlFormsCollectionItem");
            this.adxOlFormsCollectionItem.Cached = AddinExpress.OL.ADXOlCachingStrategy.OneInstanceForAllFolders;
            this.adxOlFormsCollectionItem.ExplorerItemTypes = AddinExpress.OL.ADXOlExplorerItemTypes.olMailItem;
            this.adxOlFormsCollectionItem.ExplorerLayout = AddinExpress.OL.ADXOlExplorerLayout.BottomReadingPane;
            this.adxOlFormsCollectionItem.FormClassName = "IpPbxOutlookAddin.VoicemailPlayer.Forms.VoicemailPlayerUIForm";
            this.adxOlFormsCollectionItem.InspectorItemTypes = AddinExpress.OL.ADXOlInspectorItemTypes.olMail;
            this.adxOlFormsCollectionItem.InspectorLayout = AddinExpress.OL.ADXOlInspectorLayout.TopSubpane;
            this.adxOlFormsCollectionItem.Splitter = AddinExpress.OL.ADXOlSplitterBehavior.Standard;

            Trace.Trace("InitializeComponent", "AddinModule");
            this.SupportedApps = ADXOfficeHostApp.ohaOutlook;

            AddinInitialize += new ADXEvents_EventHandler(this.AddinModule_AddinInitialize);
            AddinStartupComplete += new ADXEvents_EventHandler(AddinModule_AddinStartupComplete);
            AddinBeginShutdown += new ADXEvents_EventHandler(AddinModule_AddinBeginShutdown);

            Trace.Trace("InitializeComponent", "() done");
        }

        /// <summary>
        /// Subscribes the handlers for Outlook application events. Called from
        /// AddinModule_AddinStartupComplete after outlookItemEvents and the settings exist, since
        /// several handlers use them.
        /// </summary>
        public void InitializeEvents()
        {
            Trace.Trace("InitializeEvents", "ItemSend");
            adxOutlookEvents.ItemSend += AdxOutlookEvents_ItemSend;

            Trace.Trace("InitializeEvents", "NewInspector");
            adxOutlookEvents.NewInspector += adxOutlookEvents_NewInspector;

            Trace.Trace("InitializeEvents", "InspectorActivate");
            adxOutlookEvents.InspectorActivate += AdxOutlookEvents_InspectorActivate;

            Trace.Trace("InitializeEvents", "InspectorClose");
            adxOutlookEvents.InspectorClose += AdxOutlookEvents_InspectorClose;

            Trace.Trace("InitializeEvents", "ExplorerActivate");
            adxOutlookEvents.ExplorerActivate += AdxOutlookEvents_ExplorerActivate;

            Trace.Trace("InitializeEvents", "ExplorerFolderSwitch");
            adxOutlookEvents.ExplorerFolderSwitch += AdxOutlookEvents_ExplorerFolderSwitch;

            Trace.Trace("InitializeEvents", "ExplorerClose");
            adxOutlookEvents.ExplorerClose += AdxOutlookEvents_ExplorerClose;

            Trace.Trace("InitializeEvents", "ExplorerViewSwitch");
            adxOutlookEvents.ExplorerViewSwitch += AdxOutlookEvents_ExplorerViewSwitch;

            Trace.Trace("InitializeEvents", "ExplorerSelectionChange");
            adxOutlookEvents.ExplorerSelectionChange += AdxOutlookEvents_ExplorerSelectionChange;

            Trace.Trace("InitializeEvents", "() done");
        }

        /// <summary>
        /// Lazily creates the container if the designer path has not created one yet.
        /// </summary>
        public override IContainer GetContainer()
        {
            if (components == null)
                components = new Container();
            return components;
        }

        /// <summary>
        /// Invoked by COM registration of the assembly; delegates the Office add-in registration to
        /// Add-in Express.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction]
        public static void AddinRegister(Type t)
        {
            ADXAddinModule.ADXRegister(t);
        }

        [System.Runtime.InteropServices.ComUnregisterFunction]
        public static void AddinUnregister(Type t)
        {
            ADXAddinModule.ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        /// <summary>
        /// Yields null if the running module is not an AddinModule.
        /// </summary>
        public static AddinModule CurrentInstance
        {
            get { return ADXAddinModule.CurrentInstance as AddinModule; }
        }

        public Microsoft.Office.Interop.Outlook._Application OutlookApp
        {
            get { return HostApplication as Microsoft.Office.Interop.Outlook._Application; }
        }

        /// <summary>
        /// The VoicemailPlayerForms of the current explorer
        /// </summary>
        public VoicemailPlayerUIForm ActiveExplorerForm
        {
            get
            {
                // Asks Outlook for the foreground explorer, then the forms manager for the player
                // form attached to it; returns null when no explorer is active or no player form
                // exists for it.
                Microsoft.Office.Interop.Outlook._Explorer activeExplorer = OutlookApp.ActiveExplorer();
                if (activeExplorer != null)
                {
                    return this.adxOlFormsCollectionItem.GetForm(activeExplorer) as VoicemailPlayerUIForm;
                }
                if (activeExplorer != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(activeExplorer)) System.Runtime.InteropServices.Marshal.ReleaseComObject(activeExplorer);

                return null;
            }
        }

        /// <summary>
        /// Holds the inspector from the most recent NewInspector event; the module itself only
        /// writes it.
        /// </summary>
        public Microsoft.Office.Interop.Outlook._Inspector NewInspector { get; set; }

        /// <summary>
        /// The ClientLineMgr from the <see cref="IpPbx.CLMgrLib.ClientLineMgrClass"/>
        /// </summary>
        public IpPbx.CLMgrLib.ClientLineMgrClass ClientLineMgr { get; private set; }

        /// <summary>
        /// The settings of the <see cref="AddinModule"/>
        /// </summary>
        public VoicemailPlayerSettings VoicemailPlayerSettings { get; private set; }

        /// <summary>
        /// Shared by all code in the add-in, including static methods; assigned once in
        /// InitializeTracing.
        /// </summary>
        public static TorroTia.Tracing.STraceInfo Trace { get; private set; }

        public static TraceSwitch TraceSwitch { get; private set; }

        public static String TracePath
        {
            // Example: with a temp path of C:\Temp and an OEMName setting of X, traces go to
            // C:\Temp\X\Traces.
            get { return Path.Combine(Path.GetTempPath(), Settings.Default.Get("OEMName"), "Traces"); }
        }

        /// <summary>
        /// Checks if the <see cref="IpPbxOutlookAddin.VoicemailPlayer.Forms.VoicemailPlayerUIForm"/> in the explorer still plays the voicemail in the inspector.
        /// </summary>
        /// <param name="fullFileName">Full file name of the <see cref="VoicemailPlayerUIForm.VoicemailFile"/>.</param>
        /// <returns>Returns true if it is the same voicemail, otherwise false.</returns>
        public bool IsExplorerPlayerSameAsInspectorPlayer(String fullFileName)
        {
            // Returns false when no player forms exist or the active explorer has none.
            if (this.adxOlFormsCollectionItem.FormInstanceCount != 0)
            {
                VoicemailPlayerUIForm activeExplorerForm = ActiveExplorerForm;
                if (activeExplorerForm != null)
                {
                    // Only when the explorer form holds a different file than the given one, that
                    // file is not the one the container is currently playing, and the handler
                    // chain is present, is the explorer player stopped and false returned; every
                    // other case with an explorer form, including an empty explorer file, returns
                    // true.
                    if ((activeExplorerForm.VoicemailFile != null) &&
                        (!String.IsNullOrEmpty(activeExplorerForm.VoicemailFile.FileFullName)) &&
                        (!activeExplorerForm.VoicemailFile.FileFullName.Equals(fullFileName)) &&
                        (!VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile.Equals(
                            activeExplorerForm.VoicemailFile.FileFullName)) &&
                        (activeExplorerForm.CurrentUserControl != null) &&
                        (activeExplorerForm.CurrentUserControl.VoicemailPlayerFunctionsHandler != null))
                    {
                        activeExplorerForm.CurrentUserControl.VoicemailPlayerFunctionsHandler.StopFileHandler();
                        return false;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the MailItem contains a voicemail.
        /// </summary>
        /// <param name="mailItem">The MailItem to check for being a voicemail.</param>
        /// <returns>Returns true if it is a voicemail, otherwise false.</returns>
        public static bool IsMailItemContainingVoicemail(Microsoft.Office.Interop.Outlook._MailItem mailItem)
        {
            // Static so it can be called from any handler; it only needs the mail item and the
            // static Trace.
            Trace.TraceVerbose("IsMailItemContainingVoicemail", "()");
            if (mailItem == null)
            {
                Trace.TraceVerbose("IsMailItemContainingVoicemail", "false");
                return false;
            }

            try
            {
                // Reads a string MAPI property through the PropertyAccessor; a COMException, for
                // instance when the property is absent, is logged and the method answers false.
                string messageHeader = (string) mailItem.PropertyAccessor.GetProperty(
                    "http://schemas.microsoft.com/mapi/proptag/0x007D001E");
                // Both conditions are required: at least one attachment and a header line matching
                // the pattern, where each dot matches any character, e.g. "X-IpPbxVoicemailLength:
                // 01:23". Callers rely on this to index Attachments[1] safely.
                if (mailItem.Attachments.Count > 0 &&
                    new Regex("X-IpPbxVoicemailLength: ..:..").IsMatch(messageHeader))
                {
                    Trace.TraceVerbose("IsMailItemContainingVoicemail", "true");
                    return true;
                }
            }
            catch (COMException ex)
            {
                Trace.TraceException(ex);
            }

            Trace.TraceVerbose("IsMailItemContainingVoicemail", "false");
            return false;
        }

        /// <summary>
        /// The argument is a file name relative to the Voicemails folder under the temp path; each
        /// form's full file name is compared against that combined path. Only a unique match is
        /// returned: zero or several matching forms give null.
        /// </summary>
        public VoicemailPlayerUIForm GetVoicemailPlayerFormByFileName(string fullFileName)
        {
            if (fullFileName == null)
            {
                return null;
            }

            var players = new System.Collections.Generic.List<VoicemailPlayerUIForm>();
            try
            {
                for (var i = 0; i < this.adxOlFormsCollectionItem.FormInstanceCount; i++)
                {
                    var voicemailPlayerForm = this.adxOlFormsCollectionItem.FormInstances(i) as VoicemailPlayerUIForm;
                    // A form instance that is not a VoicemailPlayerUIForm, or one with no
                    // VoicemailFile, throws here; the catch then abandons the whole search and
                    // null is returned.
                    if ((!String.IsNullOrEmpty(voicemailPlayerForm.VoicemailFile.FileFullName)) &&
                        (voicemailPlayerForm.VoicemailFile.FileFullName.Equals(Path.Combine(Path.GetTempPath(), "Voicemails", fullFileName))))
                    {
                        players.Add(voicemailPlayerForm);
                    }
                }

                if (players.Count == 1)
                {
                    return players[0];
                }
            }
            catch (NullReferenceException ex)
            {
                Trace.TraceException(ex);
            }

            return null;
        }

        /// <summary>
        /// Stops playback when an inspector closes, unless an explorer player form exists and the
        /// reading pane is showing, in which case the explorer player may still be using the audio.
        /// </summary>
        public void StoppingVoicemailOnInspectorClose()
        {
            if (this.adxOlFormsCollectionItem == null)
            {
                return;
            }

            // ActiveExplorerForm queries Outlook each time it is read.
            if (this.ActiveExplorerForm != null)
            {
                if (!IsReadingPaneShown)
                {
                    VoicemailPlayerFunctions.CurrentInstance.StopVoicemailFile();
                }
            }
            else
            {
                VoicemailPlayerFunctions.CurrentInstance.StopVoicemailFile();
            }
        }

        /// <summary>
        /// Checks if voicemail player in ther inspector is used.
        /// </summary>
        /// <returns>Returns true if the voicemail player in the inspector is used, otherwise false</returns>
        public bool IsVoicemailPlayerInInspectorUsed()
        {
            // Null settings means startup did not get far enough, so the inspector player counts
            // as unused.
            if (this.VoicemailPlayerSettings == null)
            {
                return false;
            }
            return this.VoicemailPlayerSettings.IsVoicemailPlayerInInspectorUsed;
        }

        /// <summary>
        /// Shows and loads the explorer player form for the attachment, or hides it and releases
        /// its file. The first display request after add-in initialization is swallowed:
        /// IsFirstMailItem starts true, so that call only clears the flag and shows nothing.
        /// </summary>
        private void DisplayVoicemailPlayerForm(Microsoft.Office.Interop.Outlook._Explorer currentExplorer, Microsoft.Office.Interop.Outlook.Attachment attachment, bool display)
        {
            Trace.TraceInfo("DisplayVoicemailPlayerForm", "(Outlook._Explorer, Outlook.Attachment, display = {0})", display);
            var voicemailPlayerForm = this.adxOlFormsCollectionItem.GetForm(currentExplorer) as VoicemailPlayerUIForm;
            if (display)
            {
                // The order of calls on the form matters: show it, reset the player values, load
                // the attachment, then let the user control decide on pausing and message passing.
                if (!VoicemailFileContainer.CurrentInstance.IsFirstMailItem)
                {
                    VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem = true;
                    if (voicemailPlayerForm != null)
                    {
                        // A real explorer form now exists, so the forced redisplay flag is no
                        // longer needed.
                        lastExplorerFormWasNull = false;
                        voicemailPlayerForm.ShowForm();
                        voicemailPlayerForm.CurrentUserControl.InitialisationOfFirstPlayerValues();
                        voicemailPlayerForm.InitFile(attachment, true);
                        voicemailPlayerForm.CurrentUserControl.DoesExplorerPlayerNeedsToBePaused();
                        voicemailPlayerForm.CurrentUserControl.ShouldCLMgrMessageBePassed();
                    }
                }
                else
                {
                    VoicemailFileContainer.CurrentInstance.IsFirstMailItem = false;
                }
            }
            else
            {
                // Hiding also ends the first-item suppression, so a later voicemail selection is
                // displayed immediately.
                VoicemailFileContainer.CurrentInstance.IsFirstMailItem = false;
                VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem = false;
                if (voicemailPlayerForm != null)
                {
                    // The file is removed from the shared container and the name cleared before
                    // hiding, so the form no longer claims a voicemail.
                    if (!string.IsNullOrEmpty(voicemailPlayerForm.VoicemailFile.FileFullName))
                    {
                        VoicemailFileContainer.CurrentInstance.RemoveFile(voicemailPlayerForm.VoicemailFile.FileFullName);
                        voicemailPlayerForm.VoicemailFile.FileFullName = string.Empty;
                        voicemailPlayerForm.CurrentUserControl.ShouldCLMgrMessageBePassed();
                    }
                    voicemailPlayerForm.HideForm();
                }
            }
            Trace.TraceInfo("DisplayVoicemailPlayerForm", "(Outlook._Explorer, Outlook.Attachment, display = {0}) done", display);
        }

        /// <summary>
        /// Subscribes item events to the single selected mail item. Outlook selection indexes start
        /// at 1. Non-mail items are released here; a mail item is handed to outlookItemEvents and
        /// not released in this method.
        /// </summary>
        private void ConnectToSelectedItem(object explorer)
        {
            Trace.TraceVerbose("ConnectToSelectedItem", "()");
            Microsoft.Office.Interop.Outlook.Selection selected = null;

            if (explorer != null)
            {
                try
                {
                    selected = (explorer as Microsoft.Office.Interop.Outlook._Explorer).Selection;

                    if (selected.Count == 1)
                    {
                        object item = selected[1];
                        if (item is Microsoft.Office.Interop.Outlook._MailItem)
                        {
                            outlookItemEvents.ConnectTo(item, true);
                        }
                        else
                        {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(item)) System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
                        }
                    }
                }
                catch (COMException ex)
                {
                    Trace.TraceException(ex);
                }
                finally
                {
                    if (selected != null)
                        if (System.Runtime.InteropServices.Marshal.IsComObject(selected)) System.Runtime.InteropServices.Marshal.ReleaseComObject(selected);
                }
                Trace.TraceVerbose("ConnectToSelectedItem", "() done");
            }
        }

        /// <summary>
        /// Reads the current folder's item count; true means the folder has no items.
        /// </summary>
        private bool IsFolderEmpty(Microsoft.Office.Interop.Outlook._Explorer explorer)
        {
            if (explorer.CurrentFolder.Items.Count != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Entry point for event handlers that pass the explorer as object. The cast resolves the
        /// call to the typed overload below, so this does not recurse; a null or non-explorer
        /// argument is only logged.
        /// </summary>
        public void CheckMailitemForVoicemailFile(object explorer)
        {
            Trace.TraceVerbose("CheckMailitemForVoicemailFile", "()");
            if (explorer == null)
            {
                Trace.TraceVerbose("CheckMailitemForVoicemailFile", "Explorer is null");
                return;
            }

            var tempExplorer = explorer as Microsoft.Office.Interop.Outlook._Explorer;
            if (tempExplorer == null)
            {
                Trace.TraceVerbose("CheckMailitemForVoicemailFile", "Current explorer is null");
                return;
            }

            CheckMailitemForVoicemailFile(tempExplorer);
        }

        /// <summary>
        /// Guards run in order and each returns early: no explorer, a non-mail folder, an empty
        /// folder (hide), explorer player disabled (hide), no selection, several or no items
        /// selected, a non-mail item (hide), and the Outbox. Only a single mail item reaches the
        /// redisplay test. The Selection and the item are released in finally on every path.
        /// </summary>
        public void CheckMailitemForVoicemailFile(Microsoft.Office.Interop.Outlook._Explorer explorer)
        {
            Trace.TraceVerbose("CheckMailitemForVoicemailFile", "()");
            Microsoft.Office.Interop.Outlook.Selection selected = null;
            Microsoft.Office.Interop.Outlook.MailItem item = null;

            try
            {
                if (explorer == null)
                {
                    Trace.TraceVerbose("CheckMailitemForVoicemailFile", "Explorer is null");
                    return;
                }
                if (explorer.CurrentFolder.DefaultItemType != Microsoft.Office.Interop.Outlook.OlItemType.olMailItem)
                {
                    Trace.TraceVerbose("CheckMailitemForVoicemailFile", "Outlook.OlItemType.olMailItem: false");
                    return;
                }
                // Remembering the empty folder forces a redisplay when a mail is next selected,
                // even if it has the EntryID seen before.
                if (IsFolderEmpty(explorer))
                {
                    lastFolderWasEmpty = true;
                    DisplayVoicemailPlayerForm(explorer, null, false);
                    return;
                }
                if (!IsVoicemailPlayerInExplorerUsed())
                {
                    DisplayVoicemailPlayerForm(explorer, null, false);
                    return;
                }
                selected = explorer.Selection;
                if (selected == null)
                {
                    Trace.TraceVerbose("CheckMailitemForVoicemailFile", "No item selected");
                    return;
                }

                if (selected.Count != 1)
                {
                    // With zero or several items there is no single mail to play; clearing the
                    // EntryID forces the next single selection through the redisplay branch.
                    var voicemailPlayerForm = this.adxOlFormsCollectionItem.GetForm(explorer) as VoicemailPlayerUIForm;
                    selectedMailItemEntryID = null;
                    if (voicemailPlayerForm == null)
                    {
                        return;
                    }

                    // This is to fix the issue which is:
                    // If the voicemail player gets displayed before anything is selected
                    // and the AddinModule doesn't get notified about selecting something different
                    if (voicemailPlayerForm.IsFirstItemVoicemail)
                    {
                        voicemailPlayerForm.IsFirstItemVoicemail = false;
                        voicemailPlayerForm.ShowForm();
                    }
                    else
                    {
                        voicemailPlayerForm.HideForm();
                    }

                    return;
                }

                // The typed MailItem cast; items such as meeting requests or reports become null
                // and hide the player.
                item = selected[1] as Microsoft.Office.Interop.Outlook.MailItem;

                if (item == null)
                {
                    lastSelectionWasMailItem = false;
                    DisplayVoicemailPlayerForm(explorer, null, false);
                    return;
                }

                // fixes problem when selecting the outbox a recipent or the subject line the player will be displayed 
                string folderName = explorer.CurrentFolder.Name;
                // The comparison is by folder name.
                string outboxFolderName = OutlookApp.GetNamespace("MAPI").GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderOutbox).Name;
                if (folderName.Equals(outboxFolderName))
                {
                    Trace.TraceInfo("CheckMailitemForVoicemailFile", "() - Skipped player in Outbox folder.");
                    return;
                }

                if (IsMailItemContainingVoicemail(item))
                {
                    // For a voicemail mail, canConnect is refreshed from the explorer count and
                    // item events are attached to the selection; this runs even when the redisplay
                    // below is skipped.
                    CanConnectToMailItem();
                    ConnectToSelectedItem(explorer);
                }
                // Redisplay only when something changed. Example: selecting mail A loads it and
                // stores its EntryID; a selection change that lands on A again with all flags
                // cleared does nothing, while selecting B, or A after an empty folder or a
                // non-mail item, reloads the player.
                if ((string.IsNullOrEmpty(selectedMailItemEntryID)) ||
                    !item.EntryID.Equals(selectedMailItemEntryID) || lastFolderWasEmpty ||
                    !lastSelectionWasMailItem || lastExplorerFormWasNull)
                {
                    lastSelectionWasMailItem = true;
                    lastFolderWasEmpty = false;
                    selectedMailItemEntryID = item.EntryID;
                    if (IsMailItemContainingVoicemail(item))
                    {
                        // Attachments is 1-based; IsMailItemContainingVoicemail already checked
                        // that at least one attachment exists.
                        DisplayVoicemailPlayerForm(explorer, item.Attachments[1], true);
                    }
                    else
                    {
                        DisplayVoicemailPlayerForm(explorer, null, false);
                    }
                }
            }
            catch (COMException ex)
            {
                Trace.TraceException(ex, true);
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex, true);
            }
            finally
            {
                if (selected != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(selected)) System.Runtime.InteropServices.Marshal.ReleaseComObject(selected);
                if (item != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(item)) System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
            }

            Trace.TraceVerbose("CheckMailitemForVoicemailFile", "() done");
        }

        /// <summary>
        /// Sets canConnect to whether at least one explorer is open. On a COMException the previous
        /// value is kept.
        /// </summary>
        private void CanConnectToMailItem()
        {
            Trace.TraceVerbose("CanConnectToMailItem", "()");

            Microsoft.Office.Interop.Outlook._Explorers explorers = null;

            try
            {
                if (OutlookApp != null)
                {
                    explorers = OutlookApp.Explorers;
                }
                if (explorers == null || explorers.Count == 0)
                {
                    canConnect = false;
                }
                else
                {
                    canConnect = true;
                }
            }
            catch (COMException ex)
            {
                Trace.TraceException(ex);
            }
            catch (Exception ex)
            {
                Trace.TraceExceptionVerbose(ex, true);
            }
            finally
            {
                if (explorers != null)
                    if (System.Runtime.InteropServices.Marshal.IsComObject(explorers)) System.Runtime.InteropServices.Marshal.ReleaseComObject(explorers);
            }

            Trace.TraceVerbose("CanConnectToMailItem", "() done");
        }

        /// <summary>
        /// Checks if voicemail player in ther explorer is used.
        /// </summary>
        /// <returns>Returns true if the voicemail player in the explorer is used, otherwise false</returns>
        private bool IsVoicemailPlayerInExplorerUsed()
        {
            // Null settings means startup failed, so the explorer player is treated as unused and
            // hidden.
            if (this.VoicemailPlayerSettings == null)
            {
                return false;
            }
            return this.VoicemailPlayerSettings.IsVoicemailPlayerInExplorerUsed;
        }

        private void AddinModule_AddinInitialize(object sender, EventArgs e)
        {
            Trace.Trace("AddinInitialize", "Outlook Version: {0}", HostMajorVersion);
            // Arms the first-item suppression in DisplayVoicemailPlayerForm.
            VoicemailFileContainer.CurrentInstance.IsFirstMailItem = true;
            Trace.Trace("AddinInitialize", "() done");
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            Trace.TraceInfo("AddinModule_AddinStartupComplete", "()");

            try
            {
                // Settings are created first because the delete worker reads them and the event
                // handlers use them; if anything here throws, the remaining steps, including
                // wiring the Outlook events, are skipped and only logged.
                this.VoicemailPlayerSettings = new VoicemailPlayerSettings();

                deleteWorker = new DeleteWorker(this.VoicemailPlayerSettings.IsVoicemailFileDeletingEnabled,
                    this.VoicemailPlayerSettings.VoicemailFileDeleteStartDelay);
                outlookItemEvents = new OutlookItemEventsClass(this);
                InitializeEvents();
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex);
            }

            Trace.TraceInfo("AddinModule_AddinStartupComplete", "() Done");
        }

        private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
        {
            Trace.TraceInfo("AddinModule_AddinBeginShutdown", "()");
            // Detaches any item event connection before Outlook shuts down.
            if (outlookItemEvents != null)
            {
                outlookItemEvents.RemoveConnection();
            }
            Trace.TraceInfo("AddinModule_AddinBeginShutdown", "() Done");
        }

        private void AdxOutlookEvents_ExplorerActivate(object sender, object explorer)
        {
            Trace.TraceInfo("AdxOutlookEvents_ExplorerActivate", "()");
            CheckMailitemForVoicemailFile(explorer);
            Trace.TraceInfo("AdxOutlookEvents_ExplorerActivate", "() Done");
        }

        private void AdxOutlookEvents_ExplorerSelectionChange(object sender, object explorer)
        {
            Trace.TraceInfo("AdxOutlookEvents_ExplorerSelectionChange", "()");
            CheckMailitemForVoicemailFile(explorer);
            Trace.TraceInfo("AdxOutlookEvents_ExplorerSelectionChange", "() Done");
        }

        private void AdxOutlookEvents_ExplorerViewSwitch(object sender, object explorer)
        {
            Trace.TraceInfo("AdxOutlookEvents_ExplorerViewSwitch", "()");
            // After rechecking the selection, a visible player form is repainted for the new view.
            CheckMailitemForVoicemailFile(explorer);
            if ((this.adxOlFormsCollectionItem != null) && (this.adxOlFormsCollectionItem.FormInstanceCount != 0))
            {
                ADXOlForm voicemailPlayerForm = this.adxOlFormsCollectionItem.GetForm(explorer);
                if ((voicemailPlayerForm != null) && voicemailPlayerForm.Visible)
                {
                    voicemailPlayerForm.Refresh();
                }
            }
            Trace.TraceInfo("AdxOutlookEvents_ExplorerViewSwitch", "() Done");
        }

        private void AdxOutlookEvents_ExplorerFolderSwitch(object sender, object explorer)
        {
            Trace.TraceInfo("AdxOutlookEvents_ExplorerFolderSwitch", "()");
            CheckMailitemForVoicemailFile(explorer);
            Trace.TraceInfo("AdxOutlookEvents_ExplorerFolderSwitch", "() Done");
        }

        /// <summary>
        /// Acts only when the last explorer has closed: new inspector activations are blocked, the
        /// ClientLineMgr COM object is released and the shared player functions are disposed if
        /// they were created.
        /// </summary>
        void AdxOutlookEvents_ExplorerClose(object sender, object explorer)
        {
            Trace.TraceInfo("AdxOutlookEvents_ExplorerClose", "()");
            try
            {
                int explorerCount = 0;
                Microsoft.Office.Interop.Outlook._Explorers explorers = null;
                if (OutlookApp != null)
                {
                    explorers = OutlookApp.Explorers;
                }
                if (explorers != null)
                {
                    // Only the count is needed, so the collection is released right away.
                    explorerCount = explorers.Count;
                    if (System.Runtime.InteropServices.Marshal.IsComObject(explorers)) System.Runtime.InteropServices.Marshal.ReleaseComObject(explorers);
                }
                if (explorerCount == 0)
                {
                    canConnect = false;
                    if (ClientLineMgr != null)
                    {
                        if (System.Runtime.InteropServices.Marshal.IsComObject(ClientLineMgr)) System.Runtime.InteropServices.Marshal.ReleaseComObject(ClientLineMgr);
                    }
                    if (VoicemailPlayerFunctions.IsInstanceCreated)
                    {
                        VoicemailPlayerFunctions.CurrentInstance.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex, true);
            }
            Trace.TraceInfo("AdxOutlookEvents_ExplorerClose", "() Done");
        }

        /// <summary>
        /// Shows the inspector's player form for a voicemail mail when the inspector player is
        /// enabled, and attaches item events to that mail; otherwise hides it. Does nothing while
        /// canConnect is false or when the inspector shows no mail or has no player form. Only
        /// InvalidComObjectException is caught, for windows whose COM object is already gone.
        /// </summary>
        void AdxOutlookEvents_InspectorActivate(object sender, object inspector, string folderName)
        {
            Microsoft.Office.Interop.Outlook._Inspector tempInspector = null;
            Microsoft.Office.Interop.Outlook._MailItem item = null;
            if (!canConnect)
            {
                return;
            }
            try
            {
                tempInspector = inspector as Microsoft.Office.Interop.Outlook._Inspector;
                if (tempInspector == null)
                {
                    return;
                }
                item = tempInspector.CurrentItem as Microsoft.Office.Interop.Outlook._MailItem;
                if (item == null)
                {
                    return;
                }
                VoicemailPlayerUIForm voicemailPlayerForm = this.adxOlFormsCollectionItem.GetForm(tempInspector) as VoicemailPlayerUIForm;
                if (voicemailPlayerForm == null)
                {
                    return;
                }

                if (this.VoicemailPlayerSettings.IsVoicemailPlayerInInspectorUsed)
                {
                    if (IsMailItemContainingVoicemail(item))
                    {
                        outlookItemEvents.ConnectTo(item, true);
                        voicemailPlayerForm.ShowForm();
                    }
                    else
                    {
                        voicemailPlayerForm.HideForm();
                    }
                }
                else
                {
                    voicemailPlayerForm.HideForm();
                }
            }
            catch (System.Runtime.InteropServices.InvalidComObjectException ex)
            {
                Trace.TraceExceptionVerbose(ex);
            }
        }

        void adxOutlookEvents_NewInspector(object sender, object inspector, string folderName)
        {
            Trace.TraceInfo("adxOutlookEvents_NewInspector", "()");
            // The cast gives null for an object that is not an inspector.
            NewInspector = inspector as Microsoft.Office.Interop.Outlook._Inspector;
            Trace.TraceInfo("adxOutlookEvents_NewInspector", "() Done");
        }

        /// <summary>
        /// Closing an inspector drops the item event connection set up on activation or selection.
        /// </summary>
        void AdxOutlookEvents_InspectorClose(object sender, object inspector, string folderName)
        {
            if (outlookItemEvents != null)
            {
                outlookItemEvents.RemoveConnection();
            }
        }

        /// <summary>
        /// Sending a mail also drops the item event connection.
        /// </summary>
        void AdxOutlookEvents_ItemSend(object sender, ADXOlItemSendEventArgs e)
        {
            if (outlookItemEvents != null)
            {
                outlookItemEvents.RemoveConnection();
            }
        }

        /// <summary>
        /// For inspectors, cancels creating a player form when the opened mail has no voicemail; a
        /// non-mail inspector item is not cancelled here. For explorers, flags that the new form
        /// starts without a voicemail (outside the first-item phase), so the next
        /// CheckMailitemForVoicemailFile reloads the player into it.
        /// </summary>
        private void adxOlFormsManager_ADXBeforeFormInstanceCreate(object sender, BeforeFormInstanceCreateEventArgs args)
        {
            Trace.TraceInfo("adxOlFormsManager_ADXBeforeFormInstanceCreate", "()");
            var inspector = args.InspectorObj as Microsoft.Office.Interop.Outlook._Inspector;
            Microsoft.Office.Interop.Outlook._MailItem item = null;
            try
            {
                if (inspector != null)
                {
                    item = inspector.CurrentItem as Microsoft.Office.Interop.Outlook._MailItem;
                    if (item != null)
                    {
                        if (!IsMailItemContainingVoicemail(item))
                        {
                            Trace.TraceInfo("adxOlFormsManager_ADXBeforeFormInstanceCreate", "() args.Cancel = true");
                            args.Cancel = true;
                        }
                    }
                }
                else
                {
                    if ((string.IsNullOrEmpty(VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile.FileFullName)) && !VoicemailFileContainer.CurrentInstance.IsFirstMailItem)
                    {
                        lastExplorerFormWasNull = true;
                    }
                }
            }
            catch (System.Runtime.InteropServices.InvalidComObjectException ex)
            {
                Trace.TraceExceptionVerbose(ex);
                // A stale inspector also cancels form creation.
                args.Cancel = true;
            }
            // The item fetched from the inspector is released on every path once the check is
            // done.
            if (item != null)
                if (System.Runtime.InteropServices.Marshal.IsComObject(item)) System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
            Trace.TraceInfo("adxOlFormsManager_ADXBeforeFormInstanceCreate", "() Done");
        }

        private void adxOlFormsManager_ADXReadingPaneShow(object sender, ReadingPaneShowEventArgs args)
        {
            Trace.TraceInfo("adxOlFormsManager_ADXReadingPaneShow", "()");
            // Recorded before the early returns, so the flag is accurate even without an active
            // explorer.
            IsReadingPaneShown = true;

            if (OutlookApp.ActiveExplorer() == null)
            {
                return;
            }

            Microsoft.Office.Interop.Outlook._Explorer activExplorer = OutlookApp.ActiveExplorer();
            if (activExplorer == null)
            {
                return;
            }

            // A newly shown reading pane may host the player, so the selection is rechecked and a
            // visible form repainted.
            CheckMailitemForVoicemailFile(activExplorer);
            if ((this.adxOlFormsCollectionItem != null) && (this.adxOlFormsCollectionItem.FormInstanceCount != 0))
            {
                ADXOlForm voicemailPlayerForm = ActiveExplorerForm;
                if ((voicemailPlayerForm != null) && voicemailPlayerForm.Visible)
                {
                    voicemailPlayerForm.Refresh();
                }
            }
            Trace.TraceInfo("adxOlFormsManager_ADXReadingPaneShow", "() Done");
        }

        private void adxOlFormsManager_ADXReadingPaneHide(object sender, ReadingPaneHideEventArgs args)
        {
            // Read by StoppingVoicemailOnInspectorClose.
            IsReadingPaneShown = false;
        }

        /// <summary>
        /// Repaints a visible explorer player form after the reading pane moves; returns early when
        /// no forms exist or the active explorer has none.
        /// </summary>
        private void adxOlFormsManager_ADXReadingPaneMove(object sender, ReadingPaneMoveEventArgs args)
        {
            if (this.adxOlFormsCollectionItem == null)
            {
                return;
            }

            if (this.adxOlFormsCollectionItem.FormInstanceCount == 0)
            {
                return;
            }

            ADXOlForm voicemailPlayerForm = this.ActiveExplorerForm;
            if (voicemailPlayerForm == null)
            {
                return;
            }

            if (voicemailPlayerForm.Visible)
            {
                voicemailPlayerForm.Refresh();
            }
        }

        #endregion
    }
}
