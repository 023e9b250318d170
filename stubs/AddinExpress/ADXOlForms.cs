// Stand-in of the Add-in Express framework (AddinExpress.OL), outside code that can't be had: the
// Outlook forms manager, which embeds a Windows Forms form per explorer or inspector as a region.
// Here GetForm creates the form of FormClassName for a window on first request and keeps it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace AddinExpress.OL
{
    public enum ADXOlCachingStrategy { None, OneInstanceForAllFolders }

    [Flags]
    public enum ADXOlExplorerItemTypes { olMailItem = 1, olAppointmentItem = 2, olContactItem = 4, olTaskItem = 8, olJournalItem = 16 }

    [Flags]
    public enum ADXOlInspectorItemTypes { olMail = 1, olAppointment = 2, olContact = 4, olTask = 8, olJournal = 16 }

    public enum ADXOlExplorerLayout { Unknown, RightSubpane, LeftSubpane, TopSubpane, BottomSubpane, BottomReadingPane, RightReadingPane }

    public enum ADXOlInspectorLayout { Unknown, RightSubpane, LeftSubpane, TopSubpane, BottomSubpane }

    public enum ADXOlSplitterBehavior { None, Standard }

    public enum ADXRegionState { Normal, Hidden, Minimized }

    public class BeforeFormInstanceCreateEventArgs : EventArgs
    {
        public BeforeFormInstanceCreateEventArgs(object explorerObj, object inspectorObj)
        {
            ExplorerObj = explorerObj;
            InspectorObj = inspectorObj;
        }

        public object ExplorerObj { get; }
        public object InspectorObj { get; }
        public bool Cancel { get; set; }
    }

    public class ReadingPaneShowEventArgs : EventArgs
    {
        public ReadingPaneShowEventArgs(object explorerObj) { ExplorerObj = explorerObj; }
        public object ExplorerObj { get; }
    }

    public class ReadingPaneHideEventArgs : EventArgs
    {
        public ReadingPaneHideEventArgs(object explorerObj) { ExplorerObj = explorerObj; }
        public object ExplorerObj { get; }
    }

    public class ReadingPaneMoveEventArgs : EventArgs
    {
        public ReadingPaneMoveEventArgs(object explorerObj) { ExplorerObj = explorerObj; }
        public object ExplorerObj { get; }
    }

    public class ADXFolderSwitchEventArgs : EventArgs
    {
        public ADXFolderSwitchEventArgs(object folderObj) { FolderObj = folderObj; }
        public object FolderObj { get; }
    }

    public class ADXNewInspectorEventArgs : EventArgs
    {
        public ADXNewInspectorEventArgs(object inspectorObj) { InspectorObj = inspectorObj; }
        public object InspectorObj { get; }
    }

    public class ADXOlForm : Form
    {
        public event EventHandler<ADXFolderSwitchEventArgs> ADXFolderSwitch;

        public event EventHandler<ADXNewInspectorEventArgs> ADXNewInspector;

        public ADXRegionState RegionState { get; set; }

        public ADXAddinModule AddinModule { get; internal set; }

        /// <summary>The explorer or inspector the form is embedded in.</summary>
        public object ExplorerObj { get; internal set; }

        public object InspectorObj { get; internal set; }

        internal void RaiseFolderSwitch(object folder) => ADXFolderSwitch?.Invoke(this, new ADXFolderSwitchEventArgs(folder));

        internal void RaiseNewInspector(object inspector) => ADXNewInspector?.Invoke(this, new ADXNewInspectorEventArgs(inspector));
    }

    /// <summary>
    /// In this stub a form exists only after GetForm is first called for a window. Add-in Express
    /// creates form instances itself as matching explorers and inspectors open.
    /// </summary>
    public class ADXOlFormsCollectionItem : Component
    {
        private readonly Dictionary<object, ADXOlForm> forms = new Dictionary<object, ADXOlForm>();

        public ADXOlFormsCollectionItem(IContainer container)
        {
            container?.Add(this);
        }

        internal ADXOlFormsManager Manager { get; set; }

        public ADXOlCachingStrategy Cached { get; set; }
        /// <summary>
        /// ExplorerItemTypes, the two layouts, Splitter and Cached are only stored in this stub and
        /// never decide anything. In Add-in Express they select the item types, window area and
        /// caching with which the form is shown.
        /// </summary>
        public ADXOlExplorerItemTypes ExplorerItemTypes { get; set; }
        public ADXOlExplorerLayout ExplorerLayout { get; set; }
        public ADXOlInspectorItemTypes InspectorItemTypes { get; set; }
        public ADXOlInspectorLayout InspectorLayout { get; set; }
        public ADXOlSplitterBehavior Splitter { get; set; }
        public string FormClassName { get; set; }

        public int FormInstanceCount => forms.Count;

        /// <summary>The form of an explorer or inspector, created (unless ADXBeforeFormInstanceCreate cancels) on first request.</summary>
        public ADXOlForm GetForm(object window)
        {
            if (window == null)
            {
                return null;
            }

            if (forms.TryGetValue(window, out var form))
            {
                return form;
            }

            var isInspector = window is Microsoft.Office.Interop.Outlook._Inspector;
            var args = new BeforeFormInstanceCreateEventArgs(isInspector ? null : window, isInspector ? window : null);
            Manager?.RaiseBeforeFormInstanceCreate(args);
            if (args.Cancel)
            {
                return null;
            }

            var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(FormClassName, false)).First(t => t != null);
            form = (ADXOlForm)Activator.CreateInstance(type);
            form.AddinModule = Manager?.Owner;
            form.ExplorerObj = args.ExplorerObj;
            form.InspectorObj = args.InspectorObj;
            forms[window] = form;
            return form;
        }

        /// <summary>The form instances, 0-based as the framework counts them.</summary>
        public ADXOlForm FormInstances(int index) => forms.Values.ElementAt(index);
    }

    public class ADXOlFormsManager : Component
    {
        public delegate void BeforeFormInstanceCreate_EventHandler(object sender, BeforeFormInstanceCreateEventArgs args);

        public delegate void ReadingPaneShow_EventHandler(object sender, ReadingPaneShowEventArgs args);

        public delegate void ReadingPaneHide_EventHandler(object sender, ReadingPaneHideEventArgs args);

        public delegate void ReadingPaneMove_EventHandler(object sender, ReadingPaneMoveEventArgs args);

        public ADXOlFormsManager(IContainer container)
        {
            container?.Add(this);
            Items = new ItemCollection(this);
        }

        public event BeforeFormInstanceCreate_EventHandler ADXBeforeFormInstanceCreate;
        public event ReadingPaneShow_EventHandler ADXReadingPaneShow;
        public event ReadingPaneHide_EventHandler ADXReadingPaneHide;
        public event ReadingPaneMove_EventHandler ADXReadingPaneMove;

        public ItemCollection Items { get; }

        internal ADXAddinModule Owner { get; private set; }

        public void SetOwner(ADXAddinModule owner) => Owner = owner;

        internal void RaiseBeforeFormInstanceCreate(BeforeFormInstanceCreateEventArgs args) => ADXBeforeFormInstanceCreate?.Invoke(this, args);
        internal void RaiseReadingPaneShow(object explorer) => ADXReadingPaneShow?.Invoke(this, new ReadingPaneShowEventArgs(explorer));
        internal void RaiseReadingPaneHide(object explorer) => ADXReadingPaneHide?.Invoke(this, new ReadingPaneHideEventArgs(explorer));
        internal void RaiseReadingPaneMove(object explorer) => ADXReadingPaneMove?.Invoke(this, new ReadingPaneMoveEventArgs(explorer));

        public class ItemCollection : List<ADXOlFormsCollectionItem>
        {
            private readonly ADXOlFormsManager manager;

            internal ItemCollection(ADXOlFormsManager manager)
            {
                this.manager = manager;
            }

            public new void Add(ADXOlFormsCollectionItem item)
            {
                item.Manager = manager;
                base.Add(item);
            }
        }
    }
}
