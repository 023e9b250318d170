// Stand-in of the Add-in Express framework (AddinExpress.MSO), outside code that can't be had: the
// Outlook application events component; ADXHost raises its events.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace AddinExpress.MSO
{
    public delegate void ADXOlExplorer_EventHandler(object sender, object explorer);

    public delegate void ADXOlInspector_EventHandler(object sender, object inspector, string folderName);

    public delegate void ADXOlItemSend_EventHandler(object sender, ADXOlItemSendEventArgs e);

    public class ADXOlItemSendEventArgs : EventArgs
    {
        public ADXOlItemSendEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; }

        public bool Cancel { get; set; }
    }

    /// <summary>
    /// In this stub the events fire only when code calls the internal Raise methods. The Add-in
    /// Express component forwards Outlook's own application, explorer and inspector events.
    /// </summary>
    public class ADXOutlookAppEvents : Component
    {
        internal static readonly List<ADXOutlookAppEvents> All = new List<ADXOutlookAppEvents>();

        public ADXOutlookAppEvents(IContainer container)
        {
            container?.Add(this);
            All.Add(this);
        }

        public event ADXOlItemSend_EventHandler ItemSend;
        public event ADXOlInspector_EventHandler NewInspector;
        public event ADXOlInspector_EventHandler InspectorActivate;
        public event ADXOlInspector_EventHandler InspectorClose;
        public event ADXOlExplorer_EventHandler ExplorerActivate;
        public event ADXOlExplorer_EventHandler ExplorerFolderSwitch;
        public event ADXOlExplorer_EventHandler ExplorerClose;
        public event ADXOlExplorer_EventHandler ExplorerViewSwitch;
        public event ADXOlExplorer_EventHandler ExplorerSelectionChange;

        internal void RaiseItemSend(ADXOlItemSendEventArgs e) => ItemSend?.Invoke(this, e);
        internal void RaiseNewInspector(object inspector, string folderName) => NewInspector?.Invoke(this, inspector, folderName);
        internal void RaiseInspectorActivate(object inspector, string folderName) => InspectorActivate?.Invoke(this, inspector, folderName);
        internal void RaiseInspectorClose(object inspector, string folderName) => InspectorClose?.Invoke(this, inspector, folderName);
        internal void RaiseExplorerActivate(object explorer) => ExplorerActivate?.Invoke(this, explorer);
        internal void RaiseExplorerFolderSwitch(object explorer) => ExplorerFolderSwitch?.Invoke(this, explorer);
        internal void RaiseExplorerClose(object explorer) => ExplorerClose?.Invoke(this, explorer);
        internal void RaiseExplorerViewSwitch(object explorer) => ExplorerViewSwitch?.Invoke(this, explorer);
        internal void RaiseExplorerSelectionChange(object explorer) => ExplorerSelectionChange?.Invoke(this, explorer);

        protected override void Dispose(bool disposing)
        {
            All.Remove(this);
            base.Dispose(disposing);
        }
    }
}
