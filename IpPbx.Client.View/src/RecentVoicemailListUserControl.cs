/*
 * Lists the received voicemails of the employee on the call list's selected call, and lets a menu
 * item toggle playback of the one chosen. The CollectionViewSource is read from the list box's
 * resources. A CallListViewModel data context is observed, and the voicemail filter is attached
 * once SelectedCall changes, so the list shows everything before any selection.
 */
namespace IpPbx.Client.View
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Data;

  using IpPbx.Client.View.Controls;
  using IpPbx.Client.ViewModel;

  public partial class RecentVoicemailListUserControl : UserControl
  {
    private readonly CollectionViewSource recentVoicemailListDataView;

    public RecentVoicemailListUserControl()
    {
      this.InitializeComponent();
      this.recentVoicemailListDataView = (CollectionViewSource)this.RecentVoicemailListBox.Resources["RecentVoicemailListDataView"];
      this.DataContextChanged += this.OnDataContextChanged;
    }

    /// <summary>
    /// Passes an item only if it is a VoicemailViewModel with the same employee as the selected
    /// call and the category ReceivedVoicemail. A missing context or selection rejects every item.
    /// </summary>
    private void FilterRecentVoicemailList(object sender, FilterEventArgs e)
    {
      var item = e.Item as VoicemailViewModel;
      if (item == null)
      {
        e.Accepted = false;
        return;
      }

      var viewModel = this.DataContext as CallListViewModel;
      if (viewModel == null)
      {
        e.Accepted = false;
        return;
      }

      if (viewModel.SelectedCall == null)
      {
        e.Accepted = false;
        return;
      }

      if (!viewModel.SelectedCall.EmployeeViewModel.Equals(item.EmployeeViewModel))
      {
        e.Accepted = false;
        return;
      }

      if (IpPbx.Client.ViewModel.CallCategory.ReceivedVoicemail == item.CallCategory)
      {
        e.Accepted = true;
        return;
      }

      e.Accepted = false;
    }

    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      var viewModel = this.DataContext as CallListViewModel;
      if (viewModel != null)
      {
        viewModel.PropertyChanged += this.OnPropertyChanged;
      }
    }

    private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Other property notifications leave the filter as it is.
      if (e.PropertyName == "SelectedCall")
      {
        this.recentVoicemailListDataView.Filter += this.FilterRecentVoicemailList;
      }
    }

    private void MenuItemPlayStop_Click(object sender, RoutedEventArgs e)
    {
      // The list box is looked up by name. If it is not found, or nothing is selected, the click
      // does nothing.
      var listBox = (IpPbx.Client.View.Controls.ListBox)this.FindName("RecentVoicemailListBox");
      if (listBox == null)
      {
        return;
      }

      var voicemail = (VoicemailViewModel)listBox.SelectedItem;
      if (voicemail == null)
      {
        return;
      }

      // Flipping the flag lets one menu item serve both play and stop.
      voicemail.IsPlaying = !voicemail.IsPlaying;
    }
  }
}
