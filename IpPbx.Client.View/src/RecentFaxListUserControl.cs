/*
 * Lists only the faxes that belong to the employee of the call list's selected call. The
 * constructor takes the CollectionViewSource declared in the list box's resources and subscribes
 * to the notifications of any CallListViewModel that becomes the data context. When that model
 * reports a SelectedCall change, the fax filter is attached to the view source, so the list stays
 * unfiltered until the first selection.
 */
namespace IpPbx.Client.View
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Data;

  using IpPbx.Client.ViewModel;

  using Client.View.Controls;

  public partial class RecentFaxListUserControl : UserControl
  {
    private readonly CollectionViewSource recentFaxListDataView;

    public RecentFaxListUserControl()
    {
      this.InitializeComponent();
      this.recentFaxListDataView = (CollectionViewSource)this.RecentFaxesListBox.Resources["RecentFaxListDataView"];
      this.DataContextChanged += this.OnDataContextChanged;
    }

    /// <summary>
    /// Accepts an item only if it is a FaxViewModel, the data context is a CallListViewModel with a
    /// selected call, and that call's employee equals the fax's employee. Every other case rejects
    /// the item.
    /// </summary>
    private void FilterRecentFaxList(object sender, FilterEventArgs e)
    {
      var item = e.Item as FaxViewModel;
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

      e.Accepted = true;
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
      // Only SelectedCall changes affect the filter, so all other notifications return at once.
      if (e.PropertyName != "SelectedCall")
      {
        return;
      }

      this.recentFaxListDataView.Filter += this.FilterRecentFaxList;
    }
  }
}
