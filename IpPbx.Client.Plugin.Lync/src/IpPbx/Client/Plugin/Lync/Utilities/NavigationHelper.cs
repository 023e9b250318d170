/*
 * Keeps one shared list of open windows, reached through Instance, and opens, reactivates or
 * closes a window for each view model. ShowOrActivate looks windows up by view model type, while
 * Close looks them up by reference. A window leaves the list either when it closes itself or when
 * Close removes it. The list is a plain List, so calls should come from the UI thread that owns
 * the windows.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IpPbx.Client.ViewModel.Interfaces;

namespace IpPbx.Client.Plugin.Lync.Utilities
{
    /// <summary>
    /// The open windows of the plug-in, one per view model.
    /// </summary>
    public class NavigationHelper : INavigationHelper, IEnumerable<Window>
    {
        private static readonly NavigationHelper instance = new NavigationHelper();
        private readonly List<Window> windows = new List<Window>();

        public static NavigationHelper Instance
        {
            get { return instance; }
        }

        public int Count
        {
            get { return windows.Count; }
        }

        /// <summary>
        /// Activates the window that shows a view model of this type, or opens one for the given
        /// view model.
        /// </summary>
        public void ShowOrActivate<T>(T viewModel, bool modal, Window owner)
        {
            // The match is by type, so a second view model of the same type reuses the open
            // window. The passed view model is then ignored, and the window keeps its old
            // DataContext.
            Window window = windows.FirstOrDefault(x => x.DataContext is T);
            if (window != null)
            {
                window.Show();
                window.Activate();
                return;
            }

            window = new View.Controls.Window { DataContext = viewModel, Content = viewModel, Owner = owner, SizeToContent = SizeToContent.WidthAndHeight };
            // This handler keeps the list current when the user closes a window. After Close has
            // already removed the window, the Remove here finds nothing and returns false.
            window.Closed += (sender, e) => windows.Remove((Window)sender);
            windows.Add(window);
            if (modal)
            {
                // ShowDialog blocks until the window closes, and by then the Closed handler has
                // removed it from the list.
                window.ShowDialog();
            }
            else
            {
                window.Show();
            }
        }

        public void Close(object viewModel)
        {
            // The == test on object compares references, so an equal but different view model
            // instance finds no window.
            Window window = windows.FirstOrDefault(x => x.DataContext == viewModel);
            if (window != null)
            {
                windows.Remove(window);
                window.Close();
            }
        }

        /// <summary>
        /// A window closing during enumeration changes the list, and the List enumerator then
        /// throws InvalidOperationException.
        /// </summary>
        public IEnumerator<Window> GetEnumerator()
        {
            return windows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
