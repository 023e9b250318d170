using IpPbx.Client.ViewModel;
using IpPbx.Client.ViewModel.Interfaces;
using IpPbx.Web.Model;

namespace IpPbx.Client.Plugin.Lync.ViewModel
{
    /// <summary>
    /// An employee of the plug-in's call list.
    /// </summary>
    public class LyncEmployeeViewModel : EmployeeViewModel
    {
        public LyncEmployeeViewModel(ICallMgr callMgr, Employee employee)
            : base(callMgr, employee)
        {
        }
    }
}
