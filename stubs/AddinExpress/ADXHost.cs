// Stand-in of the Office host of Add-in Express modules (outside code that can't be had): loads an
// add-in module into the in-memory Outlook and raises the add-in's startup, explorer and inspector
// events as Outlook would.
using System.Linq;
using AddinExpress.OL;
using Microsoft.Office.Interop.Outlook;

namespace AddinExpress.MSO
{
    public class ADXHost
    {
        public ADXHost(OutlookApplication outlook)
        {
            Outlook = outlook;
            outlook.InspectorList.NewInspector += inspector => Raise(e => e.RaiseNewInspector(inspector, string.Empty));
        }

        public OutlookApplication Outlook { get; }

        /// <summary>Connects the module: host application, AddinInitialize, then AddinStartupComplete.</summary>
        public void Load(ADXAddinModule module)
        {
            module.HostApplication = Outlook;
            module.HostMajorVersion = int.Parse(Outlook.Version.Split('.')[0]);
            module.RaiseInitialize();
            module.RaiseStartupComplete();
        }

        /// <summary>Opens an explorer on a folder and activates it.</summary>
        public Explorer OpenExplorer(MAPIFolder folder)
        {
            var explorer = Outlook.Explorers.Add(folder);
            Raise(e => e.RaiseExplorerActivate(explorer));
            return explorer;
        }

        /// <summary>Selects items in an explorer.</summary>
        public void Select(Explorer explorer, params object[] items)
        {
            var selection = ((OutlookExplorer)explorer).SelectedItems;
            selection.Clear();
            selection.AddRange(items);
            Raise(e => e.RaiseExplorerSelectionChange(explorer));
        }

        private static void Raise(System.Action<ADXOutlookAppEvents> raise)
        {
            foreach (var events in ADXOutlookAppEvents.All.ToList())
            {
                raise(events);
            }
        }
    }
}
