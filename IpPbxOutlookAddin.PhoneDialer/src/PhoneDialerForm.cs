/*
 * Shows a small dialog that turns an Outlook item, an address book pick, a typed name or a given
 * callback number into clickable telephone and fax number labels, and dials or faxes the clicked
 * number by starting a tel: or fax: URL. Every public constructor reaches the private one, which
 * builds the controls and loads the saved settings. It then passes through the AddinModule
 * constructor, and only after that hands its item to a SetItem overload. SetItem feeds ResolveUser
 * or SetUser, which read numbers and contact data through MAPI properties, fill userData and call
 * SetTelephoneNumberLabels to lay out the labels. The status handler, the name text box and its
 * guard flags together decide when those labels are dropped again. Project code prefixes are held
 * in the combo box and in settings.ProjectCodes in the same order, and are saved to the registry
 * whenever that list changes.
 */
namespace IpPbxOutlookAddin.PhoneDialer
{
    #region Using directives

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.RegularExpressions;
    using System.Drawing;

    using Outlook = Microsoft.Office.Interop.Outlook;

    #endregion // Using directives.

    /// <summary>Implements the PhoneDialerForm class.</summary>
    /// <remarks>Implementes the PhoneDialerForm class.</remarks>
    public partial class PhoneDialerForm : Form
    {
        #region Constructors

        /// <summary>Private CTor.</summary>
        /// <remarks>This default CTor needs to be private, in order to proof a valid state of the class.<br/>
        /// Prerequisites for a valid state are: 
        /// - that the class is initialized and established on a valid AddinModule object.</remarks>
        private PhoneDialerForm()
        {
            // Every field below is set before InitializeComponent, because that call wires
            // textBoxName_TextChanged and the other handlers, and those handlers read
            // phoneDialerFormStatus, oldTextBoxNameText and the flags as soon as they fire.
            Trace.TraceInfo("CTor", "()");

            // The subscription is made before any SetItem call changes the status, so every later
            // status change made by this form reaches PhoneDialerFormStatusStatusChanged.
            this.phoneDialerFormStatus = new PhoneDialerFormStatusHandler();
            this.phoneDialerFormStatus.StatusChanged += new EventHandler<StatusChangedEventArgs>(this.PhoneDialerFormStatusStatusChanged);

            // While true, a text change runs the reset logic in textBoxName_TextChanged.
            // SetTextBoxNameText turns it off only around its own assignment, so text set in code
            // does not count as a user edit.
            this.textBoxNameTextChangedEventActive = true;
            this.oldTextBoxNameText = string.Empty;
            this.textBoxNameDeleteKeyHit = false;

            // userData starts empty and is filled only by SetUser. FaxUser later appends only the
            // fields that are non-empty, so an unresolved form sends a bare fax number.
            this.userData = new UserData();
            this.settings = new PhoneDialerSettings();

            // Parallel lists of the label pairs created at run time: entry k of numberNameLabels
            // is the caption whose number is entry k of numberValueLabels.
            // RemoveTelephoneNumberLabels disposes exactly these controls, and
            // SetTelephoneNumberLabels measures them to size the form.
            this.numberNameLabels = new ArrayList();
            this.numberValueLabels = new ArrayList();

            // This must run before InitializeSettings, which adds the saved project codes to
            // comboBoxPrefix and moves the form, and both of those need the controls to exist.
            this.InitializeComponent();

            // Settings are read once per form instance, so codes saved by another open dialog
            // appear only in dialogs opened later.
            this.InitializeSettings();

            this.Icon = Helper.SmallApplicationIcon;

            Trace.TraceInfo("CTor", "() Done");
        }

        /// <summary>CTor.</summary>
        /// <remarks><br/>
        /// Prerequisites for a valid state are: 
        /// - that the class is initialized and established on a valid AddinModule object.</remarks>
        /// <param name="addIn">The AddinModule object.</param>
        /// <exception cref="System.ArgumentNullException">if parameter 'addIn' is null</exception>
        public PhoneDialerForm(AddinModule addIn) : this()
        {
            // By the time addIn is checked, this() has already built the controls and loaded the
            // settings. A null argument therefore throws only after that construction work is
            // done.
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule)");

            if (null == addIn)
            {
                Trace.TraceInfo("CTor", "Argument 'addIn' is null -> throwing ArgumentNullException");
                Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule) done");
                throw new ArgumentNullException("Argument 'addIn' is null");
            }

            // Stored for ConvertExchangeEmail and GetAddressList, which reach Outlook only through
            // addIn.OutlookApp. Each constructor that takes an item chains here first, so addIn is
            // set before any SetItem runs.
            this.addIn = addIn;

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule) done");
        }

        /// <summary>CTor.</summary>
        /// <remarks><br/>Prerequisites for a valid state are: 
        /// - that the class is initialized and established on a valid AddinModule object and a valid argument 'mailItem'.</remarks>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="mailItem">The Outlook.MailItem object which contains the addressing to resolve.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.MailItem mailItem) : this(addIn)
        {
            // SetItem can run into SetUser and, through a contact, into ConvertExchangeEmail,
            // which needs addIn already stored. A null mail item leaves the form unresolved
            // instead of throwing.
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.MailItem)");

            this.SetItem(mailItem);

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.MailItem) done");
        }

        /// <summary>CTor.</summary>
        /// <remarks><br/>Prerequisites for a valid state are: 
        /// - that the class is initialized and established on a valid AddinModule object and a valid argument 'appointmentItem'.</remarks>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="appointmentItem">The Outlook.AppointmentItem object which contains the addressing to resolve.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation in SetItem method.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.AppointmentItem appointmentItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.AppointmentItem)");

            // Appointments are resolved by the sent-representing name rather than by the sender
            // name used for mail and task items.
            this.SetItem(appointmentItem);

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.AppointmentItem) done");
        }

        /// <summary>CTor.</summary>
        /// <remarks><br/>Prerequisites for a valid state are: 
        /// - that the class is initialized and established on a valid AddinModule object and a valid argument 'contactItem'.</remarks>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="contactItem">The Outlook.ContactItem object which is used to initialize the form.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.ContactItem contactItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.ContactItem)");

            // A contact with an empty or blank FileAs is ignored and the form opens unresolved.
            // Otherwise the contact is shown directly, without resolving it through the address
            // book.
            this.SetItem(contactItem);

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.ContactItem) done");
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="meetingItem">The Outlook.MeetingItem object which contains the addressing to resolve.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.MeetingItem meetingItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.MeetingItem)");

            // Meeting items are resolved by SenderEmailAddress rather than by a MAPI name
            // property. Unlike the other overloads, the call is not wrapped in a try block, so an
            // exception propagates out of this constructor.
            this.SetItem(meetingItem);

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.MeetingItem) done");
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="taskItem">The Outlook.TaskItem object which contains the addressing to resolve.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.TaskItem taskItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.TaskItem)");

            // Task items are resolved by their sender name property. Read failures are traced
            // inside SetItem and the form stays unresolved.
            this.SetItem(taskItem);

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.TaskItem) done");
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="taskRequestItem">The Outlook.TaskRequestItem object which contains the addressing to resolve.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.TaskRequestItem taskRequestItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.TaskRequestItem)");

            // Same sender-name lookup as for task items.
            this.SetItem(taskRequestItem);

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.TaskRequestItem) done");
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="taskRequestAcceptItem">The Outlook.TaskRequestAcceptItem object which contains the addressing to resolve.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.TaskRequestAcceptItem taskRequestAcceptItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.TaskRequestAcceptItem)");

            // Same sender-name lookup as for task items.
            this.SetItem(taskRequestAcceptItem);

            Trace.TraceInfo("CTor", "(IpPbxOutlookAddin.PhoneDialer.AddinModule, Outlook.TaskRequestAcceptItem) done");
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="taskRequestDeclineItem">The Outlook.TaskRequestDeclineItem object which contains the addressing to resolve.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.TaskRequestDeclineItem taskRequestDeclineItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(AddinModule / TaskRequestDeclineItem)");

            // Same sender-name lookup as for task items.
            this.SetItem(taskRequestDeclineItem);

            Trace.TraceInfo("CTor", "(AddinModule / TaskRequestDeclineItem) Done");
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="journalItem">The Outlook.JournalItem object which contains the number to dial.</param>
        [CLSCompliant(false)]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        public PhoneDialerForm(AddinModule addIn, Outlook.JournalItem journalItem) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(AddinModule / JournalItem)");

            // Journal items are not looked up in the address book. The number and an optional name
            // are parsed from the item body instead.
            this.SetItem(journalItem);

            Trace.TraceInfo("CTor", "(AddinModule / JournalItem) Done");
        }

        /// <summary>
        /// CTor
        /// </summary>
        /// <param name="addIn">The AddinModule object.</param>
        /// <param name="callbackNumber">The callback number.</param>
        /// <param name="name">The name.</param>
        public PhoneDialerForm(AddinModule addIn, string callbackNumber, string name = null) : this(addIn)
        {
            Trace.TraceInfo("CTor", "(CallbackNumber: {0} / Name: {1})", callbackNumber, name);

            // Either argument may be null or empty, and each is applied only when present. The
            // number is set before the name, so the name does not reset the number label.
            this.SetItem(callbackNumber, name);

            Trace.TraceInfo("CTor", "(CallbackNumber: {0} / Name: {1}) Done", callbackNumber, name);
        }


        #endregion // Constructors.

        #region Properties

        /// <summary>
        /// Gets the DPI percentage depending on the DPI settings.
        /// </summary>
        public int DpiPercent
        {
            // A new Graphics object is created on every read, so callers read the value once into
            // a local variable. The scale is taken relative to 96 DPI in integer arithmetic. At 96
            // DPI the result is 100. At 120 DPI it is 120*100/96 = 125, and at 144 DPI it is 150.
            // Any fraction of DpiX is dropped by the cast before the multiplication.
            get
            {
                int dpiPercent = 0;
                using (Graphics graphics = this.CreateGraphics())
                {
                    dpiPercent = (int)graphics.DpiX * 100 / 96;
                }
                return dpiPercent;
            }
        }

        /// <summary>
        /// Gets or sets the trace.
        /// </summary>
        /// <remarks>
        /// Class scope trace object.
        /// </remarks>
        /// <value>The trace.</value>
        [CLSCompliant(false)]
        public static TorroTia.Tracing.STraceInfo Trace
        {
            // The backing field is static, so every PhoneDialerForm instance writes to the one
            // trace object created in its field initializer.
            get
            {
                return trace;
            }
            private set
            {
                trace = value;
            }
        }

        #endregion // Properties.

        #region Private event methods

        /// <summary>
        /// Stores the form position and disposes the form when it has been closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void PhoneDialerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the position is saved here (PhoneDialerSettingsSave.Position). Project code
            // changes are saved at the moment they happen, in buttonRemovePrefix_Click and
            // CallUser.
            this.settings.X = this.Location.X;
            this.settings.Y = this.Location.Y;
            this.settings.SaveToRegistry(PhoneDialerSettingsSave.Position);

            // The form disposes itself once it is closed, so a closed instance cannot be shown
            // again. Callers must create a new PhoneDialerForm each time.
            this.Dispose();
        }

        /// <summary>Button Addressbook onClick</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void buttonAddressbook_Click(object sender, EventArgs e)
        {
            Trace.TraceInfo("buttonAddressbook_Click", "()");

            // A name picked in the address book goes through SetUser just like a name resolved
            // from text.
            this.DisplayAddressBook();

            Trace.TraceInfo("buttonAddressbook_Click", "() Done");
        }

        /// <summary>
        /// Button Resolve onClick
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void buttonResolve_Click(object sender, EventArgs e)
        {
            Trace.TraceInfo("buttonResolve_Click", "()");

            // Empty text is skipped, but whitespace-only text is still passed on.
            // textBoxName_TextChanged disables the button for blank text, yet the Enter key
            // reaches this method through textBoxName_KeyPress regardless.
            if (false == string.IsNullOrEmpty(this.textBoxName.Text))
            {
                this.ResolveUser(this.textBoxName.Text);
            }
            
            Trace.TraceInfo("buttonResolve_Click", "() Done");
        }

        /// <summary>
        /// Removes the selected project code from comboBoxPrefix and from settings.ProjectCodes at
        /// the same index, then saves the codes. This works only because InitializeSettings and
        /// CallUser fill the combo box from ProjectCodes in list order.
        /// </summary>
        private void buttonRemovePrefix_Click(object sender, EventArgs e)
        {
            Trace.TraceInfo("buttonRemovePrefix_Click", "()");

            try
            {
                int selectedIndex = this.comboBoxPrefix.SelectedIndex;
                // A code typed in but never picked from the list gives SelectedIndex -1, so
                // nothing is removed. The finally block below still clears the text.
                if ((0 < this.comboBoxPrefix.Items.Count) && (-1 != selectedIndex))
                {
                    this.comboBoxPrefix.Items.RemoveAt(selectedIndex);
                    // Example: codes [11, 22, 33] with 22 selected. Index 1 is removed from both
                    // lists, leaving [11, 33] in each, and that list is written to the registry.
                    this.settings.ProjectCodes.RemoveAt(selectedIndex);
                    this.settings.SaveToRegistry(PhoneDialerSettingsSave.ProjectCodes);

                }
            }
            catch (Exception ex)
            {
                // Any failure while removing or saving is traced and swallowed, so the click never
                // throws to the message loop.
                Trace.TraceException(ex, true);
            }
            finally
            {
                // Clearing a non-empty text raises comboBoxPrefix_TextChanged, which disables this
                // button and switches it to the disabled image.
                this.comboBoxPrefix.Text = string.Empty;
            }
            Trace.TraceInfo("buttonRemovePrefix_Click", "() Done");
        }

        /// <summary>Calls the clicked telephone number and closes the form.</summary>
        /// <param name="sender">The clicked number label.</param>
        /// <param name="e">The event arguments.</param>
        private void telephoneNumberLabel_Click(object sender, EventArgs e)
        {

            Trace.TraceInfo("telephoneNumberLabel_Click", "()");

            // The sender is always one of the value labels wired in SetTelephoneNumberLabels. Its
            // text is the number exactly as read from the MAPI property or given by the caller,
            // and CallUser escapes it.
            string phoneNumber = (sender as Label).Text;

            this.CallUser(phoneNumber);

            // Close raises FormClosed, whose handler stores the position and disposes the form.
            // The call has already been started at this point.
            this.Close();

            Trace.TraceInfo("telephoneNumberLabel_Click", "() Done");
        }

        /// <summary>Faxes to the clicked fax number and closes the form.</summary>
        /// <param name="sender">The clicked number label.</param>
        /// <param name="e">The event arguments.</param>
        private void faxNumberLabel_Click(object sender, EventArgs e)
        {

            Trace.TraceInfo("faxNumberLabel_Click", "()");

            // The sender is one of the fax value labels wired in SetTelephoneNumberLabels, so the
            // text is the raw fax number.
            string faxNumber = (sender as Label).Text;

            // FaxUser adds the current userData to the URL. A number set by SetNumber alone,
            // without a resolved user, therefore goes out without any extra fields.
            this.FaxUser(faxNumber);

            this.Close();

            Trace.TraceInfo("faxNumberLabel_Click", "() Done");
        }

        /// <summary>
        /// Name text box TextChanged EventHandler
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            Trace.TraceInfo("textBoxName_TextChanged", "Text = {0}, Old Text = {1}", this.textBoxName.Text, this.oldTextBoxNameText);

            // Check whether TextChanged evend is active and Text not equals old text
            if (this.textBoxNameTextChangedEventActive && (this.textBoxName.Text != this.oldTextBoxNameText))
            {
                Trace.TraceInfo("textBoxNameTextChangedEventActive == true");

                // Any real edit drops the underline font that SetUser applies to mark a resolved
                // name.
                this.textBoxName.Font = new Font("Microsoft Sans Serif", 8.25F);

                Trace.TraceInfo("textBoxName_TextChanged", "Status = {0}", this.phoneDialerFormStatus.Status);

                // In a resolved state, Delete, Backspace or Clear wipes the whole name instead of
                // one character. Example: for the resolved name "Smith, Anna", Backspace first
                // gives "Smith, Ann" here, and the box is then emptied. SetTextBoxNameText keeps
                // that emptying from running this handler's reset a second time.
                if ((PhoneDialerFormStatus.ResolvedWithNumber == this.phoneDialerFormStatus.Status) ||
                    (PhoneDialerFormStatus.ResolvedWithoutNumber == this.phoneDialerFormStatus.Status))
                {
                    // When delete/backspace/clear key is hit and status == resolved -> delete name from textbox
                    if (true == this.textBoxNameDeleteKeyHit)
                    {
                        Trace.TraceInfo("Clearing Name TextBox");
                        this.SetTextBoxNameText(string.Empty);
                    }
                }

                // Reset form status & labels
                Trace.TraceInfo("Resetting Form");
                // Any user edit makes the form unresolved again. The status change, the label
                // removal and ResetForm together shrink the form back to its default size and show
                // the unresolved text. A second RemoveTelephoneNumberLabels call is harmless
                // because it skips empty lists.
                this.phoneDialerFormStatus.Status = PhoneDialerFormStatus.Unresolved;
                this.RemoveTelephoneNumberLabels();
                this.ResetForm(PhoneDialerFormStatus.Unresolved);

                // Resolve is enabled only when the trimmed text is non-empty, so "   " keeps it
                // disabled.
                if (true == string.IsNullOrEmpty(this.textBoxName.Text.Trim()))
                {
                    this.buttonResolveName.Enabled = false;
                    Trace.TraceInfo("Resolve button disabled");
                }
                else
                {
                    this.buttonResolveName.Enabled = true;
                    Trace.TraceInfo("Resolve button enabled");
                }
                
            }
            // This runs even while the guard is off, so text set by SetTextBoxNameText becomes the
            // baseline for the next comparison. Setting the same text again is then not treated as
            // an edit.
            this.oldTextBoxNameText = this.textBoxName.Text;
            Trace.TraceInfo("textBoxName_TextChanged", "(object, EventArgs) done");
        }

        /// <summary>
        /// Name field KeyPress EventHander (Enter = Resolve)
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void textBoxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            Trace.TraceInfo("textBoxName_KeyPress", "(object, KeyPressEventArgs)");
            
            // Enter key hit
            if (e.KeyChar == '\r' )
            {
                // Enter ('\r') resolves just like the button. The key is not marked handled.
                this.buttonResolve_Click(sender, e);
            }

            Trace.TraceInfo("textBoxName_KeyPress", "(object, KeyPressEventArgs) done");
        }

        /// <summary>
        /// Name field key down
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            Trace.TraceInfo("textBoxName_KeyDown", "(object, KeyEventArgs)");

            // KeyDown arrives before the TextChanged event that the key causes, so the flag
            // describes the key behind the change. Any other key clears the flag, so only a
            // deleting key can wipe a resolved name.
            if (e.KeyValue == 46 || e.KeyValue == 8  || e.KeyValue == 12)
            {
                // Delete, Backspace or Clear key hit
                this.textBoxNameDeleteKeyHit = true;
            }
            else
            {
                this.textBoxNameDeleteKeyHit = false;
            }

            Trace.TraceInfo("textBoxName_KeyDown", "(object, KeyEventArgs) done");
        }

        /// <summary>Enables the remove prefix button when a prefix has been entered.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void comboBoxPrefix_TextChanged(object sender, EventArgs e)
        {
            Trace.TraceInfo("comboBoxPrefix_TextChanged", "(object, EventArgs)");

            // Only a truly empty text disables the button. A prefix made of spaces leaves it
            // enabled.
            if (true == string.IsNullOrEmpty(this.comboBoxPrefix.Text))
            {
                this.buttonRemovePrefix.Enabled = false;
                this.buttonRemovePrefix.Image = Properties.Resources.deleteentry_disabled;
            }
            else
            {
                this.buttonRemovePrefix.Enabled = true;
                this.buttonRemovePrefix.Image = Properties.Resources.deleteentry;
            }

            Trace.TraceInfo("comboBoxPrefix_TextChanged", "(object, EventArgs) done");
        }

        /// <summary>Allows only digits and backspace in the prefix field.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void comboBoxPrefix_KeyPress(object sender, KeyPressEventArgs e)
        {
            Trace.TraceInfo("comboBoxPrefix_KeyPress", "(object, KeyPressEventArgs)");

            // Forwards the key to the form's own KeyPress processing before the filter below
            // decides whether the character is kept.
            base.OnKeyPress(e);

            // Any character other than a digit or backspace (char 8) is discarded by setting
            // Handled. Char.IsDigit also accepts digits from other scripts. Text that arrives
            // without a key press is not filtered here, and CallUser still strips '*' and '#' from
            // whatever text reaches it.
            if ((false == Char.IsDigit(e.KeyChar)) && (8 != e.KeyChar))
            {
                e.Handled = true;
            }

            Trace.TraceInfo("comboBoxPrefix_KeyPress", "(object, KeyPressEventArgs) done");
        }

        #endregion // Private event methods.

        #region Public event methods

        /// <summary>
        /// Adapts the form to a changed form status.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The status change arguments.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Validation has been done above and as such assumed to be not null.")]
        public void PhoneDialerFormStatusStatusChanged(object sender, StatusChangedEventArgs e)
        {
            Trace.TraceInfo("PhoneDialerFormStatusStatusChanged", "()");

            // Null event data throws instead of being ignored, so anything that raises
            // StatusChanged must always pass arguments.
            if (null == e)
            {
                Trace.TraceInfo("Argument 'e' is null -> throwing ArgumentNullException");
                Trace.TraceInfo("(object, StatusChangedEventArgs) done");
                throw new ArgumentNullException("Argument 'e' is null");
            }

            Trace.TraceInfo("PhoneDialerFormStatusStatusChanged", "Status = {0}, OldStatus = {1}", e.Status, e.OldStatus);

            // Leaving ResolvedWithNumber for Unresolved restores the default size and the
            // unresolved text, then drops the number labels.
            if ((PhoneDialerFormStatus.Unresolved == e.Status) && (PhoneDialerFormStatus.ResolvedWithNumber == e.OldStatus))
            {
                Trace.TraceInfo("Reset Form and remove number labels");
                this.ResetForm();
                this.RemoveTelephoneNumberLabels();
            }
            else if (PhoneDialerFormStatus.ResolvedWithoutNumber == e.Status)
            {
                Trace.TraceInfo("Reset Form");
                // ResolvedWithoutNumber always shows its own status text. Labels exist to remove
                // only if the old status had numbers.
                this.ResetForm(PhoneDialerFormStatus.ResolvedWithoutNumber);
                if (PhoneDialerFormStatus.ResolvedWithNumber == e.OldStatus)
                {
                    Trace.TraceInfo("Remove number labels");
                    this.RemoveTelephoneNumberLabels();
                }
            }
            else if ((PhoneDialerFormStatus.ResolvedWithNumber == e.Status) && (PhoneDialerFormStatus.ResolvedWithNumber == e.OldStatus))
            {
                Trace.TraceInfo("Remove number labels");
                // A repeated ResolvedWithNumber, such as a new user replacing one who had numbers,
                // clears the old labels. SetTelephoneNumberLabels sets the status before it
                // creates its new labels, so the new ones are not removed here. Other transitions,
                // such as Unresolved to ResolvedWithNumber, change nothing in this method.
                this.RemoveTelephoneNumberLabels();
            }
            
            Trace.TraceInfo("PhoneDialerFormStatusStatusChanged", "() done");
        }

        #endregion // Public event methods.

        #region Private methods

        /// <summary>
        /// Sets the MailItem object
        /// </summary>
        /// <param name="mailItem">The Outlook.MailItem object which has been selected</param>
        private void SetItem(Outlook.MailItem mailItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook.MailItem)");

            // A null item is ignored, so the form opens unresolved.
            if (null == mailItem)
            {
                Trace.TraceInfo("Argument 'mailItem' is null");
                Trace.TraceInfo("SetItem", "(Outlook.MailItem) done");
                return;
            }

            try
            {
                // "http://schemas.microsoft.com/mapi/proptag/0x0C1A001F" = [PR_SENDER_NAME, PidTagSenderName]
                string senderName = mailItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x0C1A001F") as string;
                // The sender name is resolved like a typed name through ResolveUser. If reading
                // the property fails, the catch below traces the failure and the form stays
                // unresolved.
                if (false == string.IsNullOrEmpty(senderName))
                {
                    this.ResolveUser(senderName);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceException(ex, true);
            }

            Trace.TraceInfo("SetItem", "(Outlook.MailItem) done");
        }

        /// <summary>
        /// Sets the AppointmentItem object
        /// </summary>
        /// <param name="appointmentItem">The Outlook.AppointmentItem object which has been selected</param>
        private void SetItem(Outlook.AppointmentItem appointmentItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._AppointmentItem)");
            
            if (null != appointmentItem)
            {               
                try
                {
                    // "http://schemas.microsoft.com/mapi/proptag/0x0C1F001F" = [PR_SENT_REPRESENTING_NAME, PidTagSentRepresentingName]
                    string senderName = appointmentItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x0C1F001F") as string;
                    // The sent-representing name is used, not the sender name, and it is resolved
                    // through ResolveUser like a typed name.
                    if (false == string.IsNullOrEmpty(senderName))
                    {
                        this.ResolveUser(senderName);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceException(ex, true);
                }
            }
            
            Trace.TraceInfo("SetItem", "(Outlook._AppointmentItem) done");
        }

        /// <summary>
        /// Sets the ContactItem object
        /// </summary>
        /// <param name="contactItem">The Outlook.ContactItem object which has been selected</param>
        private void SetItem(Outlook.ContactItem contactItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._ContactItem)");

            // FileAs must be non-blank. The contact then goes straight to SetUser without an
            // address book lookup, so its numbers come from the contact item itself.
            if ((null != contactItem) && (false == string.IsNullOrWhiteSpace(contactItem.FileAs)))
            {
                this.SetUser(contactItem);
            }

            Trace.TraceInfo("SetItem", "(Outlook._ContactItem) done");
        }

        /// <summary>
        /// Sets the MeetingItem object
        /// </summary>
        /// <param name="meetingItem">The Outlook.MeetingItem object which has been selected</param>
        private void SetItem(Outlook.MeetingItem meetingItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._MeetingItem)");

            // Only a non-blank sender address is resolved. Exceptions from ResolveUser are not
            // caught here.
            if ((null != meetingItem) && (false == string.IsNullOrWhiteSpace(meetingItem.SenderEmailAddress)))
            {
                this.ResolveUser(meetingItem.SenderEmailAddress);
            }
            Trace.TraceInfo("SetItem", "(Outlook._MeetingItem) done");
        }

        /// <summary>
        /// Sets the TaskItem object
        /// </summary>
        /// <param name="taskItem">The Outlook.TaskItem object which has been selected</param>
        private void SetItem(Outlook.TaskItem taskItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._TaskItem)");

            if (null != taskItem)
            {
                try
                {
                    // "http://schemas.microsoft.com/mapi/proptag/0x0C1A001F" = [PR_SENDER_NAME, PidTagSenderName]
                    string senderName = taskItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x0C1A001F") as string;
                    // Blank names are skipped here, whereas the mail overload skips only empty
                    // ones.
                    if (false == string.IsNullOrWhiteSpace(senderName))
                    {
                        this.ResolveUser(senderName);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceException(ex, true);
                }
            }

            Trace.TraceInfo("SetItem", "(Outlook._TaskItem) done");

        }

        /// <summary>
        /// Sets the TaskRequestItem object
        /// </summary>
        /// <param name="taskRequestItem">The Outlook.TaskRequestItem object which has been selected</param>
        private void SetItem(Outlook.TaskRequestItem taskRequestItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._TaskRequestItem)");

            if (null != taskRequestItem)
            {
                try
                {
                    // "http://schemas.microsoft.com/mapi/proptag/0x0C1A001F" = [PR_SENDER_NAME, PidTagSenderName]
                    string senderName = taskRequestItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x0C1A001F") as string;
                    if (false == string.IsNullOrWhiteSpace(senderName))
                    {
                        this.ResolveUser(senderName);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceException(ex, true);
                }
            }
            Trace.TraceInfo("SetItem", "(Outlook._TaskRequestItem) done");
        }

        /// <summary>
        /// Sets the TaskRequestAcceptItem object
        /// </summary>
        /// <param name="taskRequestAcceptItem">The Outlook.TaskRequestAcceptItem object which has been selected</param>
        private void SetItem(Outlook.TaskRequestAcceptItem taskRequestAcceptItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._TaskRequestAcceptItem)");

            if (null != taskRequestAcceptItem)
            {
                try
                {
                    // "http://schemas.microsoft.com/mapi/proptag/0x0C1A001F" = [PR_SENDER_NAME, PidTagSenderName]
                    string senderName = taskRequestAcceptItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x0C1A001F") as string;
                    if (false == string.IsNullOrWhiteSpace(senderName))
                    {
                        this.ResolveUser(senderName);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceException(ex, true);
                }
            }
            Trace.TraceInfo("SetItem", "(Outlook._TaskRequestAcceptItem) done");
        }

        /// <summary>
        /// Sets the TaskRequestDeclineItem object
        /// </summary>
        /// <param name="taskRequestDeclineItem">The Outlook.TaskRequestDeclineItem object which has been selected</param>
        private void SetItem(Outlook.TaskRequestDeclineItem taskRequestDeclineItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._TaskRequestDeclineItem)");

            if (null != taskRequestDeclineItem)
            {
                try
                {
                    // "http://schemas.microsoft.com/mapi/proptag/0x0C1A001F" = [PR_SENDER_NAME, PidTagSenderName]
                    string senderName = taskRequestDeclineItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x0C1A001F") as string;
                    if (false == string.IsNullOrWhiteSpace(senderName))
                    {
                        this.ResolveUser(senderName);
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceException(ex, true);
                }

            }
            Trace.TraceInfo("SetItem", "(Outlook._TaskRequestDeclineItem) done");
        }

        /// <summary>
        /// Sets the JournalItem object
        /// </summary>
        /// <param name="journalItem">The Outlook.JournalItem object which has been selected</param>
        private void SetItem(Outlook.JournalItem journalItem)
        {
            Trace.TraceInfo("SetItem", "(Outlook._JournalItem)");

            if (null == journalItem)
            {
                return;
            }

            try
            {
                // The body may hold a "<tel:...>" marker followed by a name, and both parts are
                // taken from it.
                string body = journalItem.Body;

                // Group 1 captures everything between "<tel:" and the next '>'. Only the first
                // marker in the body is used.
                Match match = Regex.Match(body, "\\<tel:([^>]*)\\>");
                if (true == match.Success)
                {
                    if ((null != match.Groups) && (1 < match.Groups.Count))
                    {
                        string telNumber = match.Groups[1].Value;
                        if (false == string.IsNullOrWhiteSpace(telNumber))
                        {
                            // A blank number inside the brackets is skipped, but the name after it
                            // is still read.
                            this.SetNumber(telNumber);
                        }

                        string name = string.Empty;

                        int index = match.Index;
                        int length = match.Length;

                        // Example: for body "<tel:+4912345> Anna Smith", the match has index 0 and
                        // length 14. The body length is 25, which is greater than 15, so the name
                        // becomes Substring(15) = "Anna Smith". The +1 skips exactly one character
                        // after the '>'.
                        if (body.Length > index + length + 1)
                        {
                            // Everything up to the end of the body becomes the name, including any
                            // later lines.
                            name = body.Substring(index + length + 1);
                            if (false == string.IsNullOrWhiteSpace(name))
                            {
                                // SetTextBoxNameText is used so that textBoxName_TextChanged does
                                // not reset the status and remove the label that SetNumber just
                                // added.
                                this.SetTextBoxNameText(name);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A null body makes Regex.Match throw ArgumentNullException. It is traced here and
                // the form stays empty.
                Trace.TraceException(ex, true);
            }

            Trace.TraceInfo("SetItem", "(Outlook._JournalItem) done");
        }

        /// <summary>
        /// Sets the callback number as given by caller
        /// </summary>
        /// <param name="callbackNumber">The callback number</param>
        /// <param name="name">The name</param>
        private void SetItem(string callbackNumber, string name = null)
        {
            Trace.TraceInfo("SetItem", "({0}, {1})", callbackNumber, name);

            if (false == string.IsNullOrEmpty(callbackNumber))
            {
                // The number is labelled with the callback number caption, and the form becomes
                // ResolvedWithNumber.
                this.SetCallbackNumber(callbackNumber);
            }

            if (false == string.IsNullOrEmpty(name))
            {
                // The name is shown without being resolved, so the Resolve button keeps whatever
                // state it had.
                this.SetTextBoxNameText(name);
            }

            Trace.TraceInfo("SetItem", "({0}, {1}) done", callbackNumber, name);
        }

        /// <summary>Loads the project codes and the form position from the registry.</summary>
        private void InitializeSettings()
        {
            Trace.TraceInfo("InitializeSettings", "()");

            // If loading fails, there are neither codes nor a position, and the form is simply
            // centred.
            if (this.settings.LoadFromRegistry())
            {
                if (this.settings.HasProjectCodes)
                {
                    // The combo box receives the codes in settings order. buttonRemovePrefix_Click
                    // and CallUser rely on that order to map an index in one list to the same
                    // index in the other.
                    this.comboBoxPrefix.Items.AddRange(this.settings.ProjectCodes.ToArray());
                }

                // A stored position is used only when Helper.IsFormVisible accepts it for this
                // form. Otherwise the form is centred, for example after a monitor has been
                // removed.
                if ((this.settings.HasPosition) && (true == Helper.IsFormVisible(this, this.settings.X, this.settings.Y)))
                {
                    this.Left = this.settings.X;
                    this.Top = this.settings.Y;
                }
                else
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                }
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }

            Trace.TraceInfo("InitializeSettings", "() done");
        }

        /// <summary>
        /// Resets the form size and the status label for the given status.
        /// </summary>
        /// <param name="status">The form status.</param>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)", Justification = "Won't implement this at this time.")]
        public void ResetForm(PhoneDialerFormStatus status = PhoneDialerFormStatus.Unresolved)
        {
            Trace.TraceInfo("ResetForm", "({0})", status);


            // Example at 125 %: the height becomes 210*125/100 = 262 and the width 240*125/100 =
            // 300.
            int dpiPercent = this.DpiPercent;
            this.Height = (DefaultFormHeight * dpiPercent) / 100;
            this.Width = (DefaultFormWidth * dpiPercent) / 100;

            // The fax heading is hidden and the phone heading shown. With any status other than
            // Unresolved or ResolvedWithoutNumber, the current heading text stays as it is.
            this.labelStatus.Visible = true;
            this.labelFaxStatus.Visible = false;

            if (PhoneDialerFormStatus.Unresolved == status)
            {
                this.labelStatus.Text = Properties.Resources.labelStatusText_Unresolved;
            }
            else if (PhoneDialerFormStatus.ResolvedWithoutNumber == status)
            {
                this.labelStatus.Text = Properties.Resources.labelStatusText_ResolvedWithoutNumber;
            }

            Trace.TraceInfo("ResetForm", "({0}) done", status);
        }

        /// <summary>Removes all number labels from the form.</summary>
        private void RemoveTelephoneNumberLabels()
        {
            Trace.TraceInfo("RemoveTelephoneNumberLabels", "()");

            // Both lists are emptied after their controls are disposed and removed from the form,
            // so the next SetTelephoneNumberLabels measures only its own labels.
            if (0 < this.numberNameLabels.Count)
            {
                foreach (Control control in this.numberNameLabels)
                {
                    control.Dispose();
                    this.Controls.Remove(control);
                }
                this.numberNameLabels.Clear();
            }

            if (0 < this.numberValueLabels.Count)
            {
                foreach (Control control in this.numberValueLabels)
                {
                    control.Dispose();
                    this.Controls.Remove(control);
                }
                this.numberValueLabels.Clear();
            }
            Trace.TraceInfo("RemoveTelephoneNumberLabels", "() done");
        }

        /// <summary>Adds labels for the telephone and fax numbers and resizes the form.</summary>
        /// <param name="userNumbers">The telephone numbers by their type name.</param>
        /// <param name="faxNumbers">The fax numbers by their type name.</param>
        /// <exception cref="System.ArgumentNullException">if parameter 'userNumbers' is null</exception>
        /// <exception cref="System.ArgumentNullException">if parameter 'faxNumbers' is null</exception>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object,System.Object)", Justification = "Won't implement this at this time.")]
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)", Justification = "Won't implement this at this time.")]
        [SuppressMessage("Microsoft.Usage", "CA2208:Instantiate argument exceptions correctly", Justification = "Won't change the bindings.")]
        private void SetTelephoneNumberLabels(Dictionary<string, string> userNumbers, Dictionary<string, string> faxNumbers)
        {
            Trace.TraceInfo("SetTelephoneNumberLabels", "(Dictionary<string, string>:null == {0}, Dictionary<string, string>: null == {1})", userNumbers == null, faxNumbers == null);

            // Both dictionaries are required. Empty ones are valid and mean that the user was
            // resolved without any numbers.
            if(null == userNumbers)
            {
                throw new ArgumentNullException("Argument 'userNumbers' is null.");
            }

            if (null == faxNumbers)
            {
                throw new ArgumentNullException("Argument 'faxNumbers' is null.");
            }

            // If there is at least one phone or fax number, the form grows to hold them. Otherwise
            // the else branch marks the form ResolvedWithoutNumber.
            if (0 < userNumbers.Count || 0 < faxNumbers.Count)
            {
                int dpiPercent = this.DpiPercent;

                if (userNumbers.Count > 0 && faxNumbers.Count > 0)
                {
                    // Heights here are at 100 % and are scaled at the end. Example with 2 phone
                    // numbers and 1 fax number: 200 + 40 + 34 + 20 + 15 = 309. The fax heading
                    // goes to (179 + 40) = 219 before scaling.
                    this.Height = 200 + (userNumbers.Count * 20) + 34 + (faxNumbers.Count * 20) + 15;
                    this.labelStatus.Visible = true;
                    this.labelFaxStatus.Visible = true;
                    this.labelFaxStatus.Top = ((179 + (userNumbers.Count * 20)) * dpiPercent) / 100;
                }
                else if (userNumbers.Count > 0)
                {
                    this.Height = 200 + (userNumbers.Count * 20) + 15;
                    this.labelStatus.Visible = true;
                    this.labelFaxStatus.Visible = false;
                }
                else if (faxNumbers.Count > 0)
                {
                    // With only fax numbers, the fax heading takes the place of the hidden phone
                    // heading, and the height is 200 + 20*count + 15.
                    this.Height = 200 + (faxNumbers.Count * 20) + 15;
                    this.labelStatus.Visible = false;
                    this.labelFaxStatus.Visible = true;
                    this.labelFaxStatus.Top = this.labelStatus.Top;
                }

                // The status is set before any label is created.
                // PhoneDialerFormStatusStatusChanged removes all number labels on a
                // ResolvedWithNumber to ResolvedWithNumber change, so setting it after the labels
                // are added would drop the new labels.
                this.phoneDialerFormStatus.Status = PhoneDialerFormStatus.ResolvedWithNumber;

                this.labelStatus.Text = Properties.Resources.labelStatusText_ResolvedWithNumber;
                 
                // i is shared by both loops, so the fax rows continue below the phone rows instead
                // of starting again at the top.
                int i = 1;
                foreach (KeyValuePair<string, string> kvp in userNumbers)
                {
                    Label labelName = new Label();
                    labelName.Text = kvp.Key;
                    labelName.AutoSize = true;
                    labelName.Left = (15 * dpiPercent) / 100;
                    // Row k sits at 148 + 20*k, scaled by DPI. At 100 % the first two phone rows
                    // are at 168 and 188.
                    labelName.Top = ((148 + i * 20) * dpiPercent) / 100;
                    labelName.Font = new Font("Arial", 8.25F);

                    Label labelValue = new Label();
                    labelValue.Text = kvp.Value;
                    labelValue.AutoSize = true;
                    labelValue.Left = (100 * dpiPercent) / 100;
                    labelValue.Top = ((148 + i * 20) * dpiPercent ) / 100;
                    labelValue.Font = new Font("Arial", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
                    labelValue.Cursor = Cursors.Hand;
                    labelValue.ForeColor = SystemColors.HotTrack;
                    // Clicking a value label dials it through telephoneNumberLabel_Click. The
                    // caption label is not clickable.
                    labelValue.Click += new EventHandler(this.telephoneNumberLabel_Click);

                    this.numberNameLabels.Add(labelName);
                    this.numberValueLabels.Add(labelValue);
                    this.Controls.Add(labelName);
                    this.Controls.Add(labelValue);

                    i++;
                }

                foreach (KeyValuePair<string, string> kvp in faxNumbers)
                {
                    Label labelName = new Label();
                    labelName.Text = kvp.Key;
                    labelName.AutoSize = true;
                    labelName.Left = (15 * dpiPercent) / 100;
                    // When phone rows exist, fax rows get 36 extra pixels (184 instead of 148) to
                    // make room for the fax heading. Example: with 2 phone numbers, the first fax
                    // row has i = 3 and sits at 184 + 60 = 244.
                    if (userNumbers.Count > 0)
                    {
                        labelName.Top = ((184 + i * 20) * dpiPercent) / 100;
                    }
                    else
                    {
                        labelName.Top = ((148 + i * 20) * dpiPercent) / 100;
                    }
                    labelName.Font = new Font("Arial", 8.25F);

                    Label labelValue = new Label();
                    labelValue.Text = kvp.Value;
                    labelValue.AutoSize = true;
                    labelValue.Left = (100 * dpiPercent) / 100;
                    if (userNumbers.Count > 0)
                    {
                        labelValue.Top = ((184 + i * 20) * dpiPercent) / 100;
                    }
                    else
                    {
                        labelValue.Top = ((148 + i * 20) * dpiPercent) / 100;
                    }
                    labelValue.Font = new Font("Arial", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
                    labelValue.Cursor = Cursors.Hand;
                    labelValue.ForeColor = SystemColors.HotTrack;
                    // Fax value labels are wired to faxNumberLabel_Click, so the list a label
                    // belongs to decides between calling and faxing.
                    labelValue.Click += new EventHandler(this.faxNumberLabel_Click);

                    this.numberNameLabels.Add(labelName);
                    this.numberValueLabels.Add(labelValue);
                    this.Controls.Add(labelName);
                    this.Controls.Add(labelValue);

                    i++;
                }

                // Calculate maximum required width of the number labels
                int maxNumberNameLabelWidth = 0;
                // The widest caption decides the single column where all number labels start.
                foreach (Label label in this.numberNameLabels)
                {
                    if (label.Width > maxNumberNameLabelWidth)
                    {
                        maxNumberNameLabelWidth = label.Width;
                    }
                }

                int maxNumberValueLabelWidth = 0;
                foreach (Label label in this.numberValueLabels)
                {
                    // Every value label is moved to one column 6 pixels right of the widest
                    // caption, which starts at a left margin of 18.
                    label.Left = 18 + maxNumberNameLabelWidth + 6;
                    if (label.Width > maxNumberValueLabelWidth)
                    {
                        maxNumberValueLabelWidth = label.Width;
                    }
                }

                // Example: the widest caption is 80 and the widest number 90, so 18 + 80 + 6 + 90
                // + 18 = 212. This is compared with the two headings, each padded by 18 on both
                // sides.
                int telephoneNumberLabelsWidth = 18 + maxNumberNameLabelWidth + 6 + maxNumberValueLabelWidth + 18;

                int statusLabelWidth = 18 + this.labelStatus.Width + 18;
                int faxStatusLabelWidth = 18 + this.labelFaxStatus.Width + 18;

                int maxWidth = Math.Max(telephoneNumberLabelsWidth, Math.Max(statusLabelWidth, faxStatusLabelWidth));

                // The form widens only when the content needs more than the DPI-scaled default
                // width.
                if(maxWidth > (DefaultFormWidth * dpiPercent) / 100)
                {
                    this.Width = maxWidth;
                }
                else if(this.Width > (DefaultFormWidth * dpiPercent) / 100)
                {
                    this.Width = DefaultFormWidth;
                }

                // The sizes computed above are scaled by DPI here. Example: a height of 309 at 125
                // % becomes 386.
                this.Width = (this.Width * dpiPercent) / 100;
                this.Height = (this.Height * dpiPercent) / 100;

                // With numbers shown, the focus moves to the project code box so a prefix can be
                // typed before clicking a number.
                this.comboBoxPrefix.Focus();
            }
            else
            {
                // No numbers: the status handler shows the ResolvedWithoutNumber text, and the
                // focus returns to the name box.
                this.phoneDialerFormStatus.Status = PhoneDialerFormStatus.ResolvedWithoutNumber;

                this.textBoxName.Focus();
            }
            

            Trace.TraceInfo("SetTelephoneNumberLabels", "(Dictionary<string, string>:null == {0}, Dictionary<string, string>: null == {1}) done", userNumbers == null, faxNumbers == null);
        }

        /// <summary>
        /// Sets a number
        /// </summary>
        /// <remarks>Sets the number active for dialing in</remarks>
        /// <param name="number">The number for dialing in</param>
        /// <param name="numberType">The number type</param>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object,System.Object)", Justification = "Won't implement this at this time.")]
        private void SetNumber(string number, string numberType = null)
        {
            Trace.TraceInfo("SetNumber", "({0}, {1})", number, numberType);

            // Without a type name, the generic phone number caption is used for the label.
            if (true == string.IsNullOrWhiteSpace(numberType))
            {
                numberType = Properties.Resources.PhoneNumber;
            }

            // remove current telephone number labels (if any)
            this.RemoveTelephoneNumberLabels();

            // A single phone entry and an empty fax dictionary give a one-row form in the
            // ResolvedWithNumber status.
            Dictionary<string, string> numbers = new Dictionary<string, string>();
            numbers.Add(numberType, number);

            // display it
            this.SetTelephoneNumberLabels(numbers, new Dictionary<string, string>());

            Trace.TraceInfo("SetNumber", "({0}, {1}) done", number, numberType);
        }

        /// <summary>Sets the callback number as the number to dial.</summary>
        /// <param name="callbackNumber">The callback number.</param>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)", Justification = "Won't implement this at this time.")]
        private void SetCallbackNumber(string callbackNumber)
        {
            Trace.TraceInfo("SetCallbackNumber", "({0})", callbackNumber);

            // The callback caption is used as the type name, so the row reads as a callback
            // number.
            this.SetNumber(callbackNumber, Properties.Resources.CallbackTelephoneNumber);

            Trace.TraceInfo("SetCallbackNumber", "({0}) done", callbackNumber);
        }

        /// <summary>Sets the user from an address entry.</summary>
        /// <param name="addressEntry">The address entry of the user.</param>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)", Justification = "Won't implement this at this time.")]
        private void SetUser(Outlook.AddressEntry addressEntry)
        {
            Trace.TraceInfo("SetUser", "(Outlook.AddressEntry)");

            // The name is shown through SetTextBoxNameText, so showing it does not trigger the
            // reset in textBoxName_TextChanged.
            if (false == string.IsNullOrEmpty(addressEntry.Name))
            {
                Trace.TraceInfo("SetUser", "!string.IsNullOrEmpty(\"{0}\") == true", addressEntry.Name);
                this.SetTextBoxNameText(addressEntry.Name);
            }

            Trace.TraceInfo("SetUser", "addressEntry.AddressEntryUserType = {0}", addressEntry.AddressEntryUserType);

            // Exchange, remote Exchange and SMTP entries are tried first as Exchange users.
            // Outlook contact entries go straight to the contact overload, and any other entry
            // type only shows the name.
            if ((Outlook.OlAddressEntryUserType.olExchangeUserAddressEntry == addressEntry.AddressEntryUserType) ||
                (Outlook.OlAddressEntryUserType.olExchangeRemoteUserAddressEntry == addressEntry.AddressEntryUserType) ||
                (Outlook.OlAddressEntryUserType.olSmtpAddressEntry == addressEntry.AddressEntryUserType))
            {
                Outlook.ExchangeUser exchangeUser = addressEntry.GetExchangeUser();
                // The contact is fetched even when an Exchange user exists. It is used only when
                // the Exchange user is null.
                Outlook.ContactItem contact = addressEntry.GetContact();

                if (null != exchangeUser)
                {
                    Trace.TraceInfo("exchangeUser != null");

                    // The underline font and the disabled Resolve button mark the name as
                    // resolved. textBoxName_TextChanged undoes both on the next user edit.
                    if (false == string.IsNullOrEmpty(addressEntry.Name))
                    {
                        Trace.TraceInfo("SetUser", "!string.IsNullOrEmpty(\"{0}\") == true", addressEntry.Name);

                        // Set underline font to symbolyse that the user has been resolved
                        this.textBoxName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));

                        // Disable Resolve button
                        this.buttonResolveName.Enabled = false;
                    }

                    Outlook.PropertyAccessor propertyAccessor = exchangeUser.PropertyAccessor;

                    // Numbers are read from the Exchange user's own MAPI properties, and each kind
                    // that is missing is skipped.
                    Dictionary<string, string> telephoneNumbers = GetTelephoneNumbers(propertyAccessor);
                    Dictionary<string, string> faxNumbers = GetFaxNumbers(propertyAccessor);

                    // Example: street "Main St 1" and city "Zurich" without a postal code give
                    // "Main St 1, Zurich". With the postal code "8000" as well, they give "Main St
                    // 1, 8000 Zurich".
                    string address = string.Empty;
                    if (false == string.IsNullOrEmpty(exchangeUser.StreetAddress))
                    {
                        address = exchangeUser.StreetAddress;
                    }
                    if ((false == string.IsNullOrEmpty(exchangeUser.PostalCode)) || (false == string.IsNullOrEmpty(exchangeUser.City)))
                    {
                        if (false == string.IsNullOrEmpty(address))
                        {
                            address += ", ";
                        }
                        if ((false == string.IsNullOrEmpty(exchangeUser.PostalCode)) && (false == string.IsNullOrEmpty(exchangeUser.City)))
                        {
                            address += exchangeUser.PostalCode + " " + exchangeUser.City;
                        }
                        else if (false == string.IsNullOrEmpty(exchangeUser.City))
                        {
                            address += exchangeUser.City;
                        }
                    }

                    // This is the data that FaxUser appends to the fax URL. The Exchange business
                    // phone is passed as the sender's phone.
                    this.userData.Set(exchangeUser.CompanyName, address, exchangeUser.Department, exchangeUser.Name, exchangeUser.PrimarySmtpAddress, exchangeUser.BusinessTelephoneNumber);

                    this.SetTelephoneNumberLabels(telephoneNumbers, faxNumbers);
                }
                else if (null != contact)
                {
                    // A contact is used when no Exchange user is available, and it supplies its
                    // own numbers and address.
                    this.SetUser(contact);
                }
                else
                {
                    // If the entry is neither an Exchange user nor a contact, any old labels are
                    // cleared, but the name typed or shown stays.
                    this.RemoveTelephoneNumberLabels();
                }
            }
            else if (Outlook.OlAddressEntryUserType.olOutlookContactAddressEntry == addressEntry.AddressEntryUserType)
            {
                // Passes the contact behind an Outlook contact entry on to SetUser for contacts.
                this.SetUser(addressEntry.GetContact());
            }
            
            Trace.TraceInfo("SetUser", "(Outlook.AddressEntry) done");

        }

        /// <summary>Sets user with a contact</summary>
        /// <param name="contactItem">The contact of the user.</param>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)", Justification = "Won't implement this at this time.")]
        private void SetUser(Outlook.ContactItem contactItem)
        {
            Trace.TraceInfo("SetUser", "(Outlook._ContactItem)");

            if (null != contactItem)
            {
                // Only a non-empty FileAs marks the contact as resolved. Its numbers are shown
                // either way.
                if (false == string.IsNullOrEmpty(contactItem.FileAs))
                {
                    this.SetTextBoxNameText(contactItem.FileAs);

                    // Set underline font to symbolyse that the user has been resolved
                    this.textBoxName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));

                    // Disable Resolve button
                    this.buttonResolveName.Enabled = false;
                }

                Outlook.PropertyAccessor propertyAccessor = contactItem.PropertyAccessor;

                // Numbers come from the contact's own MAPI properties, in the same way as for an
                // Exchange user.
                Dictionary<string, string> telephoneNumbers = GetTelephoneNumbers(propertyAccessor);
                Dictionary<string, string> faxNumbers = GetFaxNumbers(propertyAccessor);

                // Example: street "Main St 1", postal code "8000", city "Zurich" and country
                // "Switzerland" give "Main St 1, 8000 Zurich, Switzerland". Unlike the Exchange
                // branch, the country is included here.
                string address = string.Empty;
                if (false == string.IsNullOrEmpty(contactItem.BusinessAddressStreet))
                {
                    address = contactItem.BusinessAddressStreet;
                }
                if ((false == string.IsNullOrEmpty(contactItem.BusinessAddressPostalCode)) || (false == string.IsNullOrEmpty(contactItem.BusinessAddressCity)))
                {
                    if (false == string.IsNullOrEmpty(address))
                    {
                        address += ", ";
                    }
                    if ((false == string.IsNullOrEmpty(contactItem.BusinessAddressPostalCode)) && (false == string.IsNullOrEmpty(contactItem.BusinessAddressCity)))
                    {
                        address += contactItem.BusinessAddressPostalCode + " " + contactItem.BusinessAddressCity;
                    }
                    else if (false == string.IsNullOrEmpty(contactItem.BusinessAddressCity))
                    {
                        address += contactItem.BusinessAddressCity;
                    }
                }
                if (false == string.IsNullOrEmpty(contactItem.BusinessAddressCountry))
                {
                    if (false == string.IsNullOrEmpty(address))
                    {
                        address += ", ";
                    }
                    address +=  contactItem.BusinessAddressCountry;
                }

                bool success = false;
                byte emailNumber = 0;
                string emailAddress = string.Empty;
                string emailAddressType = string.Empty;
                // The first non-empty address among e-mail slots 1, 2 and 3 is used, and its slot
                // number selects the matching property below.
                if (false == string.IsNullOrEmpty(contactItem.Email1Address))
                {
                    Trace.TraceInfo("SetUser", "contactItem.Email1Address");
                    success = true;
                    emailNumber = 1;
                    emailAddress = contactItem.Email1Address;
                    emailAddressType = contactItem.Email1AddressType;
                }
                else if (false == string.IsNullOrEmpty(contactItem.Email2Address))
                {
                    Trace.TraceInfo("SetUser", "contactItem.Email2Address");
                    success = true;
                    emailNumber = 2;
                    emailAddress = contactItem.Email2Address;
                    emailAddressType = contactItem.Email2AddressType;
                }
                else if (false == string.IsNullOrEmpty(contactItem.Email3Address))
                {
                    Trace.TraceInfo("SetUser", "contactItem.Email3Address");
                    success = true;
                    emailNumber = 3;
                    emailAddress = contactItem.Email3Address;
                    emailAddressType = contactItem.Email3AddressType;
                }
               
                string email = string.Empty;
                if (true == success)
                {
                    // Exchange ("EX") addresses are turned into the primary SMTP address. SMTP
                    // addresses are read from the property of their slot. Any other type leaves
                    // the e-mail empty.
                    if ("EX" == emailAddressType)
                    {
                        Trace.TraceInfo("SetUser", "emailAddressType is \"EX\" = {0}", contactItem.Email1Address);

                        // This can return null when the address does not resolve, so userData may
                        // get a null e-mail, which FaxUser skips.
                        email = ConvertExchangeEmail(emailAddress);
                    }
                    else if ("SMTP" == emailAddressType)
                    {
                        Trace.TraceInfo("SetUser", "emailAddressType is \"SMTP\" = {0}", contactItem.Email1Address);

                        try
                        {
                            // Each slot (1, 2 or 3) has its own named property, chosen by
                            // emailNumber. A read failure is swallowed below, and email keeps the
                            // value it had before the read.
                            if(1 == emailNumber)
                            {
                                email = contactItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/id/{00062004-0000-0000-C000-000000000046}/8084001F") as string;
                            }
                            else if(2 == emailNumber)
                            {
                                email = contactItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/id/{00062004-0000-0000-C000-000000000046}/8094001F") as string;
                            }
                            else if (3 == emailNumber)
                            {
                                email = contactItem.PropertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/id/{00062004-0000-0000-C000-000000000046}/80A4001F") as string;
                            }
                                
                            Trace.TraceInfo("SetUser", "email = {0}", email);

                        }
                        catch
                        {

                        }
                    }
                }

                // FullName rather than FileAs is passed as the name for the fax data.
                this.userData.Set(contactItem.CompanyName, address, contactItem.Department, contactItem.FullName, email, contactItem.BusinessTelephoneNumber);

                this.SetTelephoneNumberLabels(telephoneNumbers, faxNumbers);
            }
            else
            {
                // A null contact clears old labels but leaves the status and the name box
                // untouched.
                this.RemoveTelephoneNumberLabels();
            }

            Trace.TraceInfo("SetUser", "(Outlook._ContactItem) done");
        }

        private void SetTextBoxNameText(string text)
        {
            Trace.TraceInfo("SetTextBoxNameText", "({0})", text);

            // Turning the guard off makes textBoxName_TextChanged skip its reset, so text set in
            // code keeps the current status and labels. The handler still records the new text as
            // the baseline.
            this.textBoxNameTextChangedEventActive = false;
            this.textBoxName.Text = text;
            this.textBoxNameTextChangedEventActive = true;

            Trace.TraceInfo("SetTextBoxNameText", "({0}) Done", text);
        }

        /// <summary>Converts an Exchange address into the primary SMTP address.</summary>
        /// <param name="exchangeAddress">The Exchange address.</param>
        /// <returns>The primary SMTP address or null.</returns>
        private string ConvertExchangeEmail(string exchangeAddress)
        {
            Trace.TraceInfo("ConvertExchangeEmail", "({0})", exchangeAddress);

            // The MAPI namespace is released in the outer finally block, on every path out of this
            // method.
            Outlook._NameSpace nameSpace = this.addIn.OutlookApp.GetNamespace("MAPI");
            if (null != nameSpace)
            {
                try
                {
                    // CreateRecipient accepts the Exchange address as text. Resolve then looks it
                    // up so that an Exchange user can be reached.
                    Outlook.Recipient recipient = nameSpace.CreateRecipient(exchangeAddress);
                    if (null != recipient)
                    {
                        Outlook.ExchangeUser exchangeUser = null;
                        try
                        {
                            Trace.TraceInfo("Resolving...");
                            if (recipient.Resolve())
                            {
                                Trace.TraceInfo("Resolved succeeded!");

                                if (null != recipient.AddressEntry)
                                {
                                    exchangeUser = recipient.AddressEntry.GetExchangeUser();
                                    if ((null != exchangeUser) && (null != exchangeUser.PrimarySmtpAddress))
                                    {
                                        Trace.TraceInfo("ConvertExchangeEmail", "({0}) done; returning exchangeUser.PrimarySmtpAddress = {1}", exchangeAddress, exchangeUser.PrimarySmtpAddress);
                                        // Returning from inside the try blocks still runs both
                                        // finally blocks, so the recipient and the namespace are
                                        // released before the address is returned.
                                        return exchangeUser.PrimarySmtpAddress;
                                    }
                                }
                            }
                            else
                            {
                                Trace.TraceInfo("Resolved failed!");
                            }
                        }
                        finally
                        {
                            // The recipient is released as soon as its address has been read.
                            if (System.Runtime.InteropServices.Marshal.IsComObject(recipient)) System.Runtime.InteropServices.Marshal.ReleaseComObject(recipient);
                        }
                    }
                    
                }
                finally
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(nameSpace)) System.Runtime.InteropServices.Marshal.ReleaseComObject(nameSpace);
                }
            }

            Trace.TraceInfo("ConvertExchangeEmail", "({0}) done; returning null", exchangeAddress);
            // Null means that the address did not resolve or has no primary SMTP address. SetUser
            // then stores a null e-mail.
            return null;
        }

        /// <summary>Reads the telephone numbers from the MAPI properties.</summary>
        /// <param name="propertyAccessor">The property accessor of the user or contact.</param>
        /// <returns>The telephone numbers by their type name.</returns>
        private static Dictionary<string, string> GetTelephoneNumbers(Outlook.PropertyAccessor propertyAccessor)
        {
            Trace.TraceInfo("GetTelephoneNumbers", "(Outlook.PropertyAccessor)");
            Dictionary<string, string> telephoneNumbers = new Dictionary<string, string>();

            // Entry i of this list pairs with caption i of telephoneNumberNames, so both lists
            // must keep the same length and order.
            string[] telephoneNumberMapi = new string[] 
            { 
                "http://schemas.microsoft.com/mapi/proptag/0x3a08001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a1b001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a09001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a2f001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a2e001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a1c001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a02001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a1e001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a2d001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a1f001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a21001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a1a001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a1d001f",
                "http://schemas.microsoft.com/mapi/proptag/0x3a57001f"
            };

            string[] telephoneNumberNames = new string[]
            {
                Properties.Resources.BusinessTelephoneNumber,
                Properties.Resources.Business2TelephoneNumber,
                Properties.Resources.HomeTelephoneNumber,
                Properties.Resources.Home2TelephoneNumber,
                Properties.Resources.AssistantTelephoneNumber,
                Properties.Resources.MobileTelephoneNumber,
                Properties.Resources.CallbackTelephoneNumber,
                Properties.Resources.CarTelephoneNumber,
                Properties.Resources.IsdnNumber,
                Properties.Resources.OtherTelephoneNumber,
                Properties.Resources.PagerTelephoneNumber,
                Properties.Resources.PrimaryTelephoneNumber,
                Properties.Resources.RadioTelephoneNumber,
                Properties.Resources.CompanyMainPhoneNumber
            };

            // Each property is read on its own, so one that is missing does not stop the others.
            // The dictionary keeps the order in which numbers are found, and the labels are laid
            // out in that order.
            for (int i = 0; i < telephoneNumberMapi.Length; i++)
            {
                try
                {
                    string mapi = telephoneNumberMapi[i];

                    string nr = propertyAccessor.GetProperty(mapi) as string;
                    if (false == string.IsNullOrEmpty(nr))
                    {
                        Trace.TraceInfo("GetTelephoneNumbers", "Adding \"{0}\" = {1}", telephoneNumberNames[i], nr);
                        // Dictionary.Add throws on a duplicate key. If two captions were equal,
                        // the second number would fail, and the general catch below would trace
                        // it.
                        telephoneNumbers.Add(telephoneNumberNames[i], nr);
                    }

                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // A COMException is taken to mean that the property is unknown or empty, and
                    // the number is skipped.
                    Trace.TraceInfo("GetTelephoneNumbers", "Unknown or empty MAPI property: '{0}'", telephoneNumberNames[i]);
                }
                catch (System.Exception ex)
                {
                    // Any other failure is traced and the loop continues with the next property.
                    Trace.TraceException(ex, true);
                }
            }

            Trace.TraceInfo("GetTelephoneNumbers", "(Outlook.PropertyAccessor) done; returning telephoneNumbers");
            return telephoneNumbers;
        }

        /// <summary>Reads the fax numbers from the MAPI properties.</summary>
        /// <param name="propertyAccessor">The property accessor of the user or contact.</param>
        /// <returns>The fax numbers by their type name.</returns>
        private static Dictionary<string, string> GetFaxNumbers(Outlook.PropertyAccessor propertyAccessor)
        {
            Trace.TraceInfo("GetFaxNumbers", "(Outlook.PropertyAccessor)");
            Dictionary<string, string> faxNumbers = new Dictionary<string, string>();

            // Entry i pairs with caption i of faxNumberNames, in the same way as in
            // GetTelephoneNumbers.
            string[] faxNumberMapi = new string[] 
            { 
                "http://schemas.microsoft.com/mapi/proptag/0x3A24001F",
                "http://schemas.microsoft.com/mapi/proptag/0x3A25001F",
                "http://schemas.microsoft.com/mapi/proptag/0x3A23001F"
            };

            string[] faxNumberNames = new string[]
            {
                Properties.Resources.BusinessFaxNumber,
                Properties.Resources.HomeFaxNumber,
                Properties.Resources.PrimaryFaxNumber
            };

            for (int i = 0; i < faxNumberMapi.Length; i++)
            {
                try
                {
                    string mapi = faxNumberMapi[i];

                    // A missing property throws a COMException, which is caught below so that the
                    // remaining fax kinds are still read.
                    string nr = propertyAccessor.GetProperty(mapi) as string;
                    if (false == string.IsNullOrEmpty(nr))
                    {
                        Trace.TraceInfo("GetFaxNumbers", "Adding \"{0}\" = {1}", faxNumberNames[i], nr);
                        faxNumbers.Add(faxNumberNames[i], nr);
                    }
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    Trace.TraceInfo("GetFaxNumbers", "Unknown or empty MAPI property: '{0}'", faxNumberNames[i]);
                }
                catch (System.Exception ex)
                {
                    Trace.TraceException(ex, true);
                }
            }

            Trace.TraceInfo("GetFaxNumbers", "(Outlook.PropertyAccessor) done; returning faxNumbers");
            return faxNumbers;
        }

        /// <summary>Shows the address book and sets the selected user.</summary>
        private void DisplayAddressBook()
        {
            Trace.TraceInfo("DisplayAddressBook", "()");

            // No dialog means there is nothing to show, and the form stays as it is.
            Outlook.SelectNamesDialog selectNamesDialog = this.GetSelectNamesDialog();
            if (null == selectNamesDialog)
            {
                return;
            }

            // Display returns true only when the user confirms. A cancelled dialog changes nothing
            // on the form.
            if (selectNamesDialog.Display() == true)
            {
                Trace.TraceInfo("DisplayAddressBook", "snd.Display() == true");

                if ((null == selectNamesDialog.Recipients) || (0 == selectNamesDialog.Recipients.Count))
                {
                    return;
                }

                // Outlook collections start at index 1, so this is the first picked recipient. Any
                // further picks are ignored.
                this.SetUser(selectNamesDialog.Recipients[1].AddressEntry);
            }

            Trace.TraceInfo("DisplayAddressBook", "() done");
        }

        /// <summary>Resolves a user by e-mail address or name.</summary>
        /// <param name="emailOrName">The e-mail address or name to resolve.</param>
        private void ResolveUser(string emailOrName = null)
        {
            Trace.TraceInfo("ResolveUser", "({0})", emailOrName);

            Outlook.SelectNamesDialog selectNamesDialog = this.GetSelectNamesDialog();
            if (null == selectNamesDialog)
            {
                return;
            }

            // Nothing is resolved for a null or empty value.
            if (false == string.IsNullOrEmpty(emailOrName))
            {
                Trace.TraceInfo("ResolveUser", "!string.IsNullOrEmpty(name) == true");
                // The value is added as one recipient, so a single e-mail address or display name
                // is looked up.
                selectNamesDialog.Recipients.Add(emailOrName);

                // If the name is ambiguous or unknown, ResolveAll returns false and the form keeps
                // its current state.
                if (selectNamesDialog.Recipients.ResolveAll())
                {
                    Trace.TraceInfo("ResolveUser", "snd.Recipients.ResolveAll() == true");
                    // Index 1 is the recipient just added, because Outlook collections start at
                    // index 1.
                    this.SetUser(selectNamesDialog.Recipients[1].AddressEntry);
                }
            }

            Trace.TraceInfo("ResolveUser", "({0}) done", emailOrName);
        }

        /// <summary>Gets the address list belonging to the given store.</summary>
        /// <param name="store">The store.</param>
        /// <returns>The Exchange global address list or the Outlook address list.</returns>
        private Outlook.AddressList GetAddressList(Outlook.Store store)
        {
            Trace.TraceInfo("GetAddressList", "(Outlook.Store:null == {0})", store == null);

            // Without a store, or when HostMajorVersion is at or below 12, the store-specific
            // lookup is skipped and the first suitable address list is returned.
            if ((null == store) || (addIn.HostMajorVersion <= 12))
            {
                Trace.TraceInfo("GetAddressList", "(Outlook.Store:null == {0}) done; returning PhoneDialerForm.GetExchangeOrOutlookAddressList(this.addIn.OutlookApp.Session.AddressLists)", store == null);
                return GetExchangeOrOutlookAddressList(addIn.OutlookApp.Session.AddressLists);
            }

            try
            {
                Outlook.PropertyAccessor propertyAccessor = store.PropertyAccessor;
                // The store's id is read as a binary property and converted to text. It is then
                // compared against the same property on each Exchange address list.
                string storeUID = propertyAccessor.BinaryToString(propertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x3D150102"));

                Trace.TraceInfo("GetAddressList", "(Outlook.Store:null == {0}) done; returning PhoneDialerForm.GetExchangeOrOutlookAddressList(this.addIn.OutlookApp.Session.AddressLists, storeUID)", store == null);
                return GetExchangeOrOutlookAddressList(addIn.OutlookApp.Session.AddressLists, storeUID);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // If the store property cannot be read, the method falls back to the first
                // suitable list without matching a store.
                Trace.TraceException(e, true);
                Trace.TraceInfo("GetAddressList", "(Outlook.Store:null == {0}) done; returning PhoneDialerForm.GetExchangeOrOutlookAddressList(this.addIn.OutlookApp.Session.AddressLists)", store == null);
                return GetExchangeOrOutlookAddressList(addIn.OutlookApp.Session.AddressLists);
            }
        }

        /// <summary>Finds the Exchange global address list, otherwise the Outlook address list.</summary>
        /// <param name="addressLists">The address lists to search.</param>
        /// <param name="storeUID">The optional store id the Exchange address list must belong to.</param>
        /// <returns>The found address list or null.</returns>
        /// <exception cref="System.ArgumentNullException">if parameter 'addressLists' is null</exception>
        [SuppressMessage("Microsoft.Usage", "CA2208:Instantiate argument exceptions correctly", Justification = "Won't change the bindings.")]
        private static Outlook.AddressList GetExchangeOrOutlookAddressList(Outlook.AddressLists addressLists, string storeUID = null)
        {
            Trace.TraceInfo("GetExchangeOrOutlookAddressList", "(Outlook.AddressLists:null == {0}, {1})", addressLists == null, storeUID);

            // A null collection throws here, before any list is inspected.
            if (null == addressLists)
            {
                throw new ArgumentNullException("Argument 'addressLists' is null.");
            }
            
            // Initialize output variables
            Outlook.AddressList exchangeGlobalAddressList = null;
            Outlook.AddressList outlookAddressList = null;

            // The first Exchange global address list that matches wins, and so does the first
            // Outlook address list. Later lists of either type are skipped by the null checks.
            foreach (Outlook.AddressList addressList in addressLists)
            {
                if ((Outlook.OlAddressListType.olExchangeGlobalAddressList == addressList.AddressListType) && (null == exchangeGlobalAddressList))
                {
                    // With a store id, a global list counts only if its id property equals
                    // storeUID. Without one, the first global list found is accepted.
                    if (false == string.IsNullOrEmpty(storeUID))
                    {
                        Outlook.PropertyAccessor propertyAccessor = addressList.PropertyAccessor;
                        if (propertyAccessor.BinaryToString(propertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x3D150102")) == storeUID)
                        {
                            exchangeGlobalAddressList = addressList;
                        }
                        // The property accessor is released whether or not the list matched.
                        if (System.Runtime.InteropServices.Marshal.IsComObject(propertyAccessor)) System.Runtime.InteropServices.Marshal.ReleaseComObject(propertyAccessor);
                    }
                    else
                    {
                        exchangeGlobalAddressList = addressList;
                    }

                }
                else if ((Outlook.OlAddressListType.olOutlookAddressList == addressList.AddressListType) && (null == outlookAddressList))
                {
                    outlookAddressList = addressList;
                }
            }

            // A matching Exchange global list is preferred. Otherwise the Outlook address list is
            // returned, which can be null if there is none.
            if (null != exchangeGlobalAddressList)
            {
                Trace.TraceInfo("GetExchangeOrOutlookAddressList", "(Outlook.AddressLists:null == {0}, {1}) done; returning exchangeGlobalAddressList", addressLists == null, storeUID);
                return exchangeGlobalAddressList;
            }
            
            Trace.TraceInfo("GetExchangeOrOutlookAddressList", "(Outlook.AddressLists:null == {0}, {1}) done; returning outlookAddressList", addressLists == null, storeUID);
            return outlookAddressList;
        }

        /// <summary>
        /// Make a call by initiating a CallToRequest.
        /// </summary>
        /// <param name="phoneNumber">Phone number to call.</param>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)", Justification = "Won't implement this at this time.")]
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object,System.Object)", Justification = "Won't implement this at this time.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Null check has been done.")]
        private void CallUser(string phoneNumber)
        {
            Trace.TraceInfo("CallUser", "({0})", phoneNumber);

            // The number is escaped so that it can be placed in the tel: URL. Example: "+41 44
            // 123" becomes "+41%2044%20123".
            phoneNumber = Uri.EscapeUriString(phoneNumber);

            // The prefix is trimmed and loses any '*' and '#', which the format below adds itself.
            // Example: "*123#" becomes "123".
            string prefix = comboBoxPrefix.Text.Trim().Replace("*", "").Replace("#", "");
            string phoneNumberWithProjectCode = phoneNumber;

            if (false == string.IsNullOrEmpty(prefix))
            {
                Trace.TraceInfo("CallUser", "Prefix found = '{0}'", prefix);
                // Example: prefix "123" and number "+41%2044%20123" give "*123#+41%2044%20123".
                phoneNumberWithProjectCode = string.Format("*{0}#{1}", prefix, phoneNumber);

                if (this.settings.ProjectCodes.Contains(prefix))
                {
                    // A known code that is not already first is moved to the front and saved. The
                    // combo box is refilled so both lists stay in the same order. Example: [11,
                    // 22, 33] with 33 used becomes [33, 11, 22].
                    if (0 != this.comboBoxPrefix.SelectedIndex)
                    {
                        this.settings.ProjectCodes.Remove(prefix);
                        this.settings.ProjectCodes.Insert(0, prefix);
                        this.settings.SaveToRegistry(PhoneDialerSettingsSave.All);

                        this.comboBoxPrefix.Items.Clear();
                        this.comboBoxPrefix.Items.AddRange(this.settings.ProjectCodes.ToArray());
                        this.comboBoxPrefix.SelectedIndex = 0;
                    }
                }
                else
                {
                    // A new code is added at the front, saved, and then selected in the refilled
                    // combo box.
                    this.settings.ProjectCodes.Insert(0, prefix);
                    this.settings.SaveToRegistry(PhoneDialerSettingsSave.All);

                    this.comboBoxPrefix.Items.Clear();
                    this.comboBoxPrefix.Items.AddRange(this.settings.ProjectCodes.ToArray());
                    this.comboBoxPrefix.SelectedIndex = 0;
                }
            }

            // Without a prefix, the URL is just "tel:" followed by the escaped number.
            string telUrl = string.Format("tel:{0}", phoneNumberWithProjectCode);
            Trace.TraceInfo("CallUser", "telUrl = '{0}'", telUrl);
            
            // Starts the URL through the shell, so the dialling is done by whatever handler is
            // registered for tel: URLs.
            Process.Start(telUrl);

            Trace.TraceInfo("CallUser", "({0}) done", phoneNumber);
        }

        /// <summary>Sends a fax to the given number including the known user data.</summary>
        /// <param name="faxNumber">The fax number.</param>
        /// <exception cref="ArgumentNullException">if Argument 'number' is null</exception>
        [SuppressMessage("Microsoft.Design", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)", Justification = "Won't implement this at this time.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Validation has been done.")]
        private void FaxUser(string faxNumber)
        {
            Trace.TraceInfo("FaxUser", "({0})", faxNumber);

            // A null number throws ArgumentNullException. An empty one would still produce a bare
            // "fax:" URL.
            if (null == faxNumber)
            {
                throw new ArgumentNullException("Argument 'number' is null.");
            }

            // The fields below are appended in a fixed order, each as ";Key=value" with the value
            // escaped. Example: "fax:0441234;Company=A%20B;Name=Anna%20Smith".
            string faxUrl = string.Format("fax:{0}", faxNumber);

            if (false == string.IsNullOrEmpty(this.userData.Company))
            {
                Trace.TraceInfo("FaxUser", "Company found = '{0}'", this.userData.Company);
                faxUrl +=  ";Company=" + Uri.EscapeDataString(this.userData.Company);
            }
            if (false == string.IsNullOrEmpty(this.userData.Address))
            {
                Trace.TraceInfo("FaxUser", "Address found = '{0}'", this.userData.Address);
                faxUrl +=  ";Address=" + Uri.EscapeDataString(this.userData.Address);
            }
            if (false == string.IsNullOrEmpty(this.userData.Department))
            {
                Trace.TraceInfo("FaxUser", "Department found = '{0}'", this.userData.Department);
                faxUrl +=  ";Department=" + Uri.EscapeDataString(this.userData.Department);
            }
            if (false == string.IsNullOrEmpty(this.userData.Name))
            {
                Trace.TraceInfo("FaxUser", "Name found = '{0}'", this.userData.Name);
                faxUrl +=  ";Name=" + Uri.EscapeDataString(this.userData.Name);
            }
            if (false == string.IsNullOrEmpty(this.userData.Email))
            {
                Trace.TraceInfo("FaxUser", "Email found = '{0}'", this.userData.Email);
                faxUrl += ";EMail=" + Uri.EscapeDataString(this.userData.Email);
            }
            if (false == string.IsNullOrEmpty(this.userData.Phone))
            {
                Trace.TraceInfo("FaxUser", "Phone found = '{0}'", this.userData.Phone);
                faxUrl += ";Phone=" + Uri.EscapeDataString(this.userData.Phone);
            }
            Trace.TraceInfo("FaxUser", "faxUrl = '{0}'", faxUrl);

            // Starts the URL through the shell, so the fax is handled by whatever handler is
            // registered for fax: URLs.
            Process.Start(faxUrl);

            Trace.TraceInfo("FaxUser", "({0}) done", faxNumber);

        }
        
        #endregion // Private methods.

        #region Private member variables

        // Class scope Tracing
        [CLSCompliant(false)]
        [NonSerialized]
        private static TorroTia.Tracing.STraceInfo trace = new TorroTia.Tracing.STraceInfo(AddinModule.TraceSwitch, typeof(PhoneDialerForm), false);

        /// <summary>The Phone Dialer Form default width when its created
        /// </summary>
        private const int DefaultFormWidth = 240; // [pixel]

        /// <summary>The Phone Dialer Form default height when its created
        /// </summary>
        private const int DefaultFormHeight = 210; // [pixel]

        /// <summary>Phone Dialer Form Status Value</summary>
        /// <remarks>
        /// Phone Dialer Form has 3 distinct statuses:
        /// - Unresolved
        /// - Resolved without phone number
        /// - Resolved with phone number
        /// 
        /// The form status is also notified if the class module passes a number to the PhoneDialer Form
        /// </remarks>
        private PhoneDialerFormStatusHandler phoneDialerFormStatus;

        /// <summary>
        /// Set to false only during SetTextBoxNameText, so that text set in code skips the reset in
        /// textBoxName_TextChanged.
        /// </summary>
        private bool textBoxNameTextChangedEventActive;
        /// <summary>
        /// The text seen on the last TextChanged event. It is used so that an event without a real
        /// change, for example the same text set again, does not reset the form.
        /// </summary>
        private string oldTextBoxNameText;
        /// <summary>
        /// Set by textBoxName_KeyDown when the last key was Delete, Backspace or Clear.
        /// textBoxName_TextChanged reads it to empty a resolved name entirely.
        /// </summary>
        private bool textBoxNameDeleteKeyHit;
            
        /// <summary>User Data Object</summary>
        private UserData userData;
     
        /// <summary>
        /// Assigned only in the AddinModule constructor, which every public constructor passes
        /// through. It is never null after construction.
        /// </summary>
        private AddinModule addIn;

        /// <summary>Phone Dialer Form Settings</summary>
        private PhoneDialerSettings settings;
        /// <summary>
        /// Caption labels of the current number rows. This list stays parallel to numberValueLabels
        /// and is emptied by RemoveTelephoneNumberLabels.
        /// </summary>
        private ArrayList numberNameLabels;
        private ArrayList numberValueLabels;

        #endregion // Private member variables.
    }
}
