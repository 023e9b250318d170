// Stand-in of the Outlook object model (Microsoft.Office.Interop.Outlook), outside code that can't
// be had: the in-memory Outlook items. Save puts a new item into its type's default folder (or the
// folder it was added to) and gives it an entry id; Display opens an inspector for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Outlook
{
    public abstract class OutlookItemBase : OutlookItem
    {
        private readonly OutlookApplication app;
        private readonly OlItemType itemType;

        protected OutlookItemBase(OutlookApplication app, OlItemType itemType, OlObjectClass objectClass)
        {
            this.app = app;
            this.itemType = itemType;
            Class = objectClass;
            Properties = new OutlookPropertyAccessor(this);
            AttachmentList = new OutlookAttachments();
            RecipientList = new OutlookRecipients(app.Namespace);
            LinkList = new OutlookLinks();
        }

        public Application Application => app;

        public NameSpace Session => app.Namespace;

        public OlObjectClass Class { get; }

        public string EntryID { get; private set; }

        internal OutlookFolder ParentFolder { get; set; }

        public object Parent => ParentFolder ?? app.Namespace.DefaultFolderFor(itemType);

        public string Subject { get; set; }

        public string Body { get; set; }

        public string Categories { get; set; }

        /// <summary>
        /// In this stub Saved becomes true at the first Save and stays true after later edits,
        /// whereas in Outlook Saved turns false again once the item is changed.
        /// </summary>
        public bool Saved => EntryID != null;

        public int SaveCount { get; private set; }

        public OutlookPropertyAccessor Properties { get; }

        public PropertyAccessor PropertyAccessor => Properties;

        public OutlookAttachments AttachmentList { get; }

        public Attachments Attachments => AttachmentList;

        public OutlookRecipients RecipientList { get; }

        public Recipients Recipients => RecipientList;

        public OutlookLinks LinkList { get; }

        public Links Links => LinkList;

        public void Save()
        {
            var folder = (OutlookFolder)Parent;
            EntryID = EntryID ?? folder.NewEntryId();
            SaveCount++;
            folder.ItemList.Saved(this);
        }

        /// <summary>
        /// The Modal argument is ignored here, whereas Outlook shows a modal inspector when it is
        /// true.
        /// </summary>
        public void Display(object Modal = null) => app.Inspectors.Add(this).Display();

        public void Close(object SaveMode)
        {
            foreach (var inspector in app.InspectorList.List.Where(i => i.CurrentItem == this).ToList())
            {
                inspector.Close(SaveMode);
            }
        }

        /// <summary>
        /// Delete only takes the item out of its folder's list, whereas Outlook moves a deleted
        /// item to the Deleted Items folder.
        /// </summary>
        public void Delete()
        {
            var items = ((OutlookFolder)Parent).ItemList;
            var index = items.List.IndexOf(this);
            if (index >= 0)
            {
                items.Remove(index + 1);
            }
        }
    }

    public class OutlookContactItem : OutlookItemBase, ContactItem
    {
        public OutlookContactItem(OutlookApplication app) : base(app, OlItemType.olContactItem, OlObjectClass.olContact)
        {
        }

        public string FileAs { get; set; }
        public string FullName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string Department { get; set; }
        public string JobTitle { get; set; }
        public string BusinessTelephoneNumber { get; set; }
        public string Business2TelephoneNumber { get; set; }
        public string HomeTelephoneNumber { get; set; }
        public string Home2TelephoneNumber { get; set; }
        public string MobileTelephoneNumber { get; set; }
        public string AssistantTelephoneNumber { get; set; }
        public string CallbackTelephoneNumber { get; set; }
        public string CarTelephoneNumber { get; set; }
        public string ISDNNumber { get; set; }
        public string OtherTelephoneNumber { get; set; }
        public string PagerNumber { get; set; }
        public string PrimaryTelephoneNumber { get; set; }
        public string RadioTelephoneNumber { get; set; }
        public string CompanyMainTelephoneNumber { get; set; }
        public string BusinessFaxNumber { get; set; }
        public string HomeFaxNumber { get; set; }
        public string OtherFaxNumber { get; set; }
        public string Email1Address { get; set; }
        public string Email1AddressType { get; set; }
        public string Email1DisplayName { get; set; }
        public string Email2Address { get; set; }
        public string Email2AddressType { get; set; }
        public string Email2DisplayName { get; set; }
        public string Email3Address { get; set; }
        public string Email3AddressType { get; set; }
        public string Email3DisplayName { get; set; }
        public string BusinessAddressStreet { get; set; }
        public string BusinessAddressPostalCode { get; set; }
        public string BusinessAddressCity { get; set; }
        public string BusinessAddressCountry { get; set; }
    }

    public class OutlookJournalItem : OutlookItemBase, JournalItem
    {
        public OutlookJournalItem(OutlookApplication app) : base(app, OlItemType.olJournalItem, OlObjectClass.olJournal)
        {
        }

        public string Type { get; set; }
        public string BillingInformation { get; set; }
        public string Companies { get; set; }
        public string ContactNames { get; set; }
        public int Duration { get; set; }
        public DateTime Start { get; set; }
    }

    public class OutlookAppointmentItem : OutlookItemBase, AppointmentItem
    {
        private DateTime start;
        private int duration = 30;

        public OutlookAppointmentItem(OutlookApplication app) : base(app, OlItemType.olAppointmentItem, OlObjectClass.olAppointment)
        {
            Organizer = app.Me.Name;
            BusyStatus = OlBusyStatus.olBusy;
        }

        public DateTime Start
        {
            get { return start; }
            set { start = value; }
        }

        public DateTime End
        {
            get { return start.AddMinutes(duration); }
            set { duration = (int)(value - start).TotalMinutes; }
        }

        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public OlBusyStatus BusyStatus { get; set; }
        public OlSensitivity Sensitivity { get; set; }
        public string RequiredAttendees
        {
            get { return string.Join("; ", RecipientList.List.Select(r => r.Name)); }
            set
            {
                // Setting RequiredAttendees here clears every recipient, optional ones included,
                // whereas Outlook replaces only the required attendees.
                RecipientList.List.Clear();
                foreach (var name in (value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    RecipientList.Add(name.Trim());
                }
            }
        }

        public string Organizer { get; }
        public string Location { get; set; }
        public OlMeetingStatus MeetingStatus { get; set; }
    }

    public class OutlookTaskItem : OutlookItemBase, TaskItem
    {
        public OutlookTaskItem(OutlookApplication app) : base(app, OlItemType.olTaskItem, OlObjectClass.olTask)
        {
        }

        public string Owner { get; set; }
        public DateTime DueDate { get; set; }
    }

    public class OutlookMailItem : OutlookItemBase, MailItem
    {
        public OutlookMailItem(OutlookApplication app) : base(app, OlItemType.olMailItem, OlObjectClass.olMail)
        {
        }

        public string To
        {
            get { return string.Join("; ", RecipientList.List.Where(r => r.Type == (int)OlMailRecipientType.olTo).Select(r => r.Name)); }
            set
            {
                RecipientList.List.RemoveAll(r => r.Type == (int)OlMailRecipientType.olTo);
                foreach (var name in (value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    RecipientList.Add(name.Trim());
                }
            }
        }

        /// <summary>
        /// CC is a plain string here and is not tied to RecipientList, whereas in Outlook it
        /// reflects the item's CC recipients.
        /// </summary>
        public string CC { get; set; }
        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        public DateTime ReceivedTime { get; set; }
        public bool Sent { get; private set; }

        /// <summary>
        /// Send sends nothing here: it sets Sent and saves the item into its own folder, whereas
        /// Outlook hands the item on for sending.
        /// </summary>
        public void Send()
        {
            Sent = true;
            Save();
        }
    }

    public class OutlookMeetingItem : OutlookItemBase, MeetingItem
    {
        public OutlookMeetingItem(OutlookApplication app) : base(app, OlItemType.olMailItem, OlObjectClass.olMeetingRequest)
        {
        }

        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        public AppointmentItem Appointment { get; set; }

        /// <summary>
        /// AddToCalendar is ignored here, and so is AddToTaskList below; each only returns the
        /// stored item.
        /// </summary>
        public AppointmentItem GetAssociatedAppointment(bool AddToCalendar) => Appointment;
    }

    public class OutlookTaskRequestItem : OutlookItemBase, TaskRequestItem, TaskRequestAcceptItem, TaskRequestDeclineItem
    {
        public OutlookTaskRequestItem(OutlookApplication app, OlObjectClass objectClass) : base(app, OlItemType.olMailItem, objectClass)
        {
        }

        public TaskItem Task { get; set; }

        public TaskItem GetAssociatedTask(bool AddToTaskList) => Task;
    }

    /// <summary>MAPI properties by schema name: the standard property tags of an item's or user's fields
    /// read those fields; any other property is what was set, and an unset one raises a COMException.</summary>
    public class OutlookPropertyAccessor : PropertyAccessor
    {
        private const string Tag = "http://schemas.microsoft.com/mapi/proptag/0x";
        internal const string SectionUid = Tag + "3D150102";
        private static readonly Dictionary<string, string> FieldTags = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { Tag + "3a08001f", "BusinessTelephoneNumber" }, { Tag + "3a1b001f", "Business2TelephoneNumber" },
            { Tag + "3a09001f", "HomeTelephoneNumber" }, { Tag + "3a2f001f", "Home2TelephoneNumber" },
            { Tag + "3a2e001f", "AssistantTelephoneNumber" }, { Tag + "3a1c001f", "MobileTelephoneNumber" },
            { Tag + "3a02001f", "CallbackTelephoneNumber" }, { Tag + "3a1e001f", "CarTelephoneNumber" },
            { Tag + "3a2d001f", "ISDNNumber" }, { Tag + "3a1f001f", "OtherTelephoneNumber" },
            { Tag + "3a21001f", "PagerNumber" }, { Tag + "3a1a001f", "PrimaryTelephoneNumber" },
            { Tag + "3a1d001f", "RadioTelephoneNumber" }, { Tag + "3a57001f", "CompanyMainTelephoneNumber" },
            { Tag + "3a24001f", "BusinessFaxNumber" }, { Tag + "3a25001f", "HomeFaxNumber" }, { Tag + "3a23001f", "OtherFaxNumber" },
            { Tag + "0c1a001f", "SenderName" }, { Tag + "0c1f001f", "SenderEmailAddress" }, { Tag + "0037001f", "Subject" },
        };

        private readonly object owner;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal OutlookPropertyAccessor(object owner)
        {
            this.owner = owner;
        }

        public object GetProperty(string SchemaName)
        {
            if (values.TryGetValue(SchemaName, out var value))
            {
                return value;
            }

            var field = owner != null && FieldTags.TryGetValue(SchemaName, out var name) ? owner.GetType().GetProperty(name) : null;
            value = field?.GetValue(owner, null);
            return value ?? throw new System.Runtime.InteropServices.COMException("The property \"" + SchemaName + "\" is unknown or cannot be found.", unchecked((int)0x8004010F));
        }

        /// <summary>
        /// A value set here is kept apart from the item's fields, so setting a field's tag hides
        /// that field from GetProperty but leaves the field unchanged, whereas in Outlook the write
        /// changes the field itself.
        /// </summary>
        public void SetProperty(string SchemaName, object Value) => values[SchemaName] = Value;

        public string BinaryToString(object Value) => BitConverter.ToString((byte[])Value).Replace("-", string.Empty);
    }

    public class OutlookAttachment : Attachment
    {
        private readonly byte[] content;

        internal OutlookAttachment(string fileName, byte[] content, int index)
        {
            FileName = DisplayName = fileName;
            this.content = content;
            Index = index;
        }

        public string FileName { get; }
        public string DisplayName { get; }
        public int Index { get; }
        public int Size => content.Length;
        public OlAttachmentType Type => OlAttachmentType.olByValue;

        public void SaveAsFile(string Path) => File.WriteAllBytes(Path, content);
    }

    public class OutlookAttachments : OutlookCollection<Attachment>, Attachments
    {
        internal OutlookAttachments() : base(Enumerable.Empty<Attachment>())
        {
        }

        /// <summary>Attaches the file at the path Source (its content is copied).</summary>
        public Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            // Type and Position are ignored here, and Source must be a file path, whereas Outlook
            // also accepts an Outlook item and can attach by reference.
            var path = (string)Source;
            var attachment = new OutlookAttachment((DisplayName as string) ?? System.IO.Path.GetFileName(path), File.ReadAllBytes(path), List.Count + 1);
            List.Add(attachment);
            return attachment;
        }
    }

    public class OutlookLink : Link
    {
        internal OutlookLink(object item)
        {
            Item = item;
            Name = (item as ContactItem)?.FileAs ?? (item as OutlookItem)?.Subject;
        }

        public string Name { get; }
        public object Item { get; }
    }

    public class OutlookLinks : OutlookCollection<Link>, Links
    {
        internal OutlookLinks() : base(Enumerable.Empty<Link>())
        {
        }

        public Link Add(object Item)
        {
            var link = new OutlookLink(Item);
            List.Add(link);
            return link;
        }
    }
}
