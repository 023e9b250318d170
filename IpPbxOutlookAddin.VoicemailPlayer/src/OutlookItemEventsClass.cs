namespace IpPbxOutlookAddin.VoicemailPlayer
{
    /// <summary>
    /// Keeps the connection to the Outlook item whose voicemail is shown (the selected or inspected mail), so that the
    /// item's reference is held while its player is shown and dropped when it closes, is sent or Outlook shuts down.
    /// </summary>
    public class OutlookItemEventsClass
    {
        private readonly AddinModule module;
        private bool ownsItem;

        public OutlookItemEventsClass(AddinModule module)
        {
            this.module = module;
        }

        /// <summary>The connected item, or null.</summary>
        public object Item { get; private set; }

        /// <summary>Connects to the item; with ownsItem the reference is released on RemoveConnection.</summary>
        public void ConnectTo(object item, bool ownsItem)
        {
            if (ReferenceEquals(item, Item))
            {
                return;
            }

            RemoveConnection();
            Item = item;
            this.ownsItem = ownsItem;
        }

        public void RemoveConnection()
        {
            if (Item != null && ownsItem && System.Runtime.InteropServices.Marshal.IsComObject(Item))
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(Item);
            }

            Item = null;
        }
    }
}
