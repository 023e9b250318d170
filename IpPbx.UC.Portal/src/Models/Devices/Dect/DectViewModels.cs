/*
 * View models of the portal's DECT pages: one page model holds the systems grid, the base station
 * grid and two handset grids, and each grid carries the ActionInfo endpoints it calls. Row and
 * form models hold the fields a grid shows or a popup posts, together with the DECT systems a
 * dropdown offers. Display attributes take their labels from the Resources class by key. Remote
 * attributes make MVC's client validation post one field to a controller action before the form is
 * sent. Each import has an upload page model, an assign model of parsed rows and a result model
 * that counts successes and lists failures.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.Portal.Models.DataAnnotations;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;

namespace IpPbx.UC.Portal.Models.Devices.Dect
{
    /// <summary>The DECT page: the systems, the base stations, and the assigned and unassigned handsets.</summary>
    public class GlobalDectDevicesViewModel
    {
        public DectSystemsPageViewModel DectSystems { get; set; }
        public DectBaseStationsPageViewModel DectBaseStations { get; set; }
        /// <summary>
        /// Assigned and unassigned handsets share one grid type; the context flags of
        /// DectHandsetsPageViewModel tell the two grids apart.
        /// </summary>
        public DectHandsetsPageViewModel AssignedDectHandsets { get; set; }
        public DectHandsetsPageViewModel UnAssignedDectHandsets { get; set; }
    }

    /// <summary>A DECT system (a grid row and the edit form) and the actions of the systems grid.</summary>
    public class DectSystemsPageViewModel
    {
        /// <summary>
        /// The same class serves as a grid row (id, type, limits) and as the grid's page model
        /// (description and actions), so a given instance fills only the part it is used for.
        /// </summary>
        public int DectSystemId { get; set; }
        public string Type { get; set; }
        [Display(Name = "DectSystem_Name", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        public string Name { get; set; }
        [Display(Name = "DectSystem_SARI", ResourceType = typeof(Resources.Resources))]
        public string SARI { get; set; }
        public string MasterBaseMacAddress { get; set; }
        public string Pin { get; set; }
        /// <summary>
        /// Nullable, so a system can leave whether a SARI is needed, and its base station and
        /// handset limits, unset instead of reporting false or zero.
        /// </summary>
        public bool? IsSariRequired { get; set; }
        public int? MaxBaseStations { get; set; }
        public int? MaxHandsets { get; set; }
        public string CanBeMixedWith { get; set; }

        public string Description { get; set; }
        /// <summary>
        /// The endpoints the systems grid calls to read, create, edit, delete and bulk delete.
        /// </summary>
        public ActionInfo ReadAction { get; set; }
        public ActionInfo CreateAction { get; set; }
        public ActionInfo EditAction { get; set; }
        public ActionInfo DeleteAction { get; set; }
        public ActionInfo BulkDeleteAction { get; set; }
    }

    /// <summary>The create popup of a DECT system.</summary>
    public class NewDectSystemViewModel
    {
        [Display(Name = "DectSystem_Name", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        public string Name { get; set; }

        /// <summary>
        /// Through Remote, client validation posts the typed SARI to VerifySari on the DectDevices
        /// controller, and the field is shown invalid unless that action answers true.
        /// </summary>
        [Display(Name = "DectSystem_SARI", ResourceType = typeof(Resources.Resources))]
        [System.Web.Mvc.Remote("VerifySari", "DectDevices", HttpMethod = "POST")]
        public string SARI { get; set; }
    }

    /// <summary>
    /// Page model of the base station grid: its description, its grid and import endpoints, and a
    /// flag the view reads for one installation type.
    /// </summary>
    public class DectBaseStationsPageViewModel
    {
        public string Description { get; set; }
        public ActionInfo ReadAction { get; set; }
        public ActionInfo CreateAction { get; set; }
        public ActionInfo EditAction { get; set; }
        public ActionInfo DeleteAction { get; set; }
        public ActionInfo BulkDeleteAction { get; set; }
        public ActionInfo OpenImportAction { get; set; }
        public bool IsVelvodexOnInstallation { get; set; }
    }

    /// <summary>A base station: a grid row, the create popup and the edit form.</summary>
    public class DectBaseStationViewModel
    {
        public int DeviceId { get; set; }
        /// <summary>
        /// Starts as DeviceType.Dect, so a new base station is tagged as a DECT device without the
        /// caller setting it.
        /// </summary>
        public DeviceType DeviceType { get; set; } = DeviceType.Dect;
        [Display(Name = "DectBaseStation_Name", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        public string Name { get; set; }
        public string DeviceName { get; set; }
        /// <summary>
        /// Besides the required and format checks, client validation posts the MAC address to
        /// IsMacAddressUnique on DectDevices; when that answers false, the field shows the resource
        /// text DeskPhone_Validation_MacAddressInUse.
        /// </summary>
        [Display(Name = "Common_MacAddress", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        [MacAddress]
        [System.Web.Mvc.Remote("IsMacAddressUnique", "DectDevices", HttpMethod = "POST", ErrorMessageResourceName = "DeskPhone_Validation_MacAddressInUse", ErrorMessageResourceType = typeof(Resources.Resources))]
        public string MacAddress { get; set; }
        public bool MasterBase { get; set; }
        [Display(Name = "DectHandset_DectSystemName", ResourceType = typeof(Resources.Resources))]
        public int? DectSystemId { get; set; }
        public string DectSystemName { get; set; }
        public string FirmwareVersion { get; set; }
        public string PhoneID { get; set; }
        public string Sari { get; set; }
        public string Pin { get; set; }
        public bool SecureProvisioning { get; set; }
        /// <summary>
        /// The DECT systems the create and edit forms offer for DectSystemId.
        /// </summary>
        public IEnumerable<DectSystemModel> DectSystems { get; set; }
    }

    /// <summary>
    /// Upload page of the base station import; UploadFileAction takes the file and
    /// AssignDectSystemsAction posts the rows once each row has a system.
    /// </summary>
    public class DectBaseStationImportPageViewModel : BaseUploadFileViewModel
    {
        public ActionInfo UploadFileAction { get; set; }
        public ActionInfo AssignDectSystemsAction { get; set; }
    }

    public class DectBaseStationImportViewModel
    {
        /// <summary>
        /// The row's position in the uploaded list, which keeps the posted rows in line with the
        /// parsed ones.
        /// </summary>
        public int Index { get; set; }
        public int? DectSystemId { get; set; }
        public string DeviceName { get; set; }
        public string MacAddress { get; set; }
    }

    public class DectBaseStationsImportAssignViewModel
    {
        public IEnumerable<DectSystemModel> DectSystems { get; set; }
        public List<DectBaseStationImportViewModel> DectBasestations { get; set; }
        /// <summary>
        /// A message about entries that could not be taken from the file, shown above the rows left
        /// to assign.
        /// </summary>
        public string FailedEntriesMessage { get; set; }
    }

    public class DectBaseStationImportResultViewModel
    {
        public int NumberOfSuccessfulImports { get; set; }
        /// <summary>
        /// Starts as an empty list, so failures can be added without a null check and a result with
        /// no failures still has a list to show.
        /// </summary>
        public List<DectBaseStationImportResultEntry> FailedImports { get; set; } = new List<DectBaseStationImportResultEntry>();
    }

    public class DectBaseStationImportResultEntry
    {
        public string MacAddress { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class DectHandsetsPageViewModel
    {
        public ActionInfo ReadAction { get; set; }
        public ActionInfo CreateAction { get; set; }
        public ActionInfo OpenImportAction { get; set; }
        public ActionInfo EditAction { get; set; }
        public ActionInfo DeleteAction { get; set; }
        /// <summary>
        /// Unassign and move act on a handset that keeps existing; delete removes it.
        /// </summary>
        public ActionInfo UnassignAction { get; set; }
        public ActionInfo BulkDeleteAction { get; set; }
        public ActionInfo BulkUnassignAction { get; set; }
        public ActionInfo MoveAction { get; set; }
        public string Description { get; set; }
        public bool IsAdminUser { get; set; }
        /// <summary>
        /// The two context flags tell the view which grid it renders: a user's own handsets or the
        /// unassigned phones.
        /// </summary>
        public bool IsInUserDectHandsetsContext { get; set; }
        public bool IsInUnassignedPhonesContext { get; set; }
    }

    /// <summary>A handset as the import and the create popup give it: IPEI, user and DECT system.</summary>
    public class BaseDectHandsetViewModel
    {
        [Display(Name = "DectHandset_UserName", ResourceType = typeof(Resources.Resources))]
        public int? UserId { get; set; }

        /// <summary>
        /// Client validation posts the IPEI to VerifyIpei on the DectHandsets controller before the
        /// form is sent.
        /// </summary>
        [Display(Name = "DectHandset_IPEI", ResourceType = typeof(Resources.Resources))]
        [RequiredNoWhitespace]
        [System.Web.Mvc.Remote("VerifyIpei", "DectHandsets", HttpMethod = "POST")]
        public string HandsetIpei { get; set; }

        [Display(Name = "DectHandset_DectSystemName", ResourceType = typeof(Resources.Resources))]
        public int? DectSystemId { get; set; }
    }

    /// <summary>The create popup of a handset.</summary>
    public class DectHandsetAssignmentViewModel : BaseDectHandsetViewModel
    {
        public string DeviceName { get; set; }
        [Display(Name = "DeskPhone_NotifyUser", ResourceType = typeof(Resources.Resources))]
        public bool NotifyUser { get; set; }
        public string UserPin { get; set; }
        public bool IsNotifyUserDisabled { get; set; }
        public IEnumerable<UserWebInfo> Users { get; set; }
        public IEnumerable<DectSystemModel> DectSystems { get; set; }
    }

    /// <summary>A handset row of the handset grids.</summary>
    public class DectHandsetInfoViewModel
    {
        public string HandsetIpei { get; set; }
        public string Name { get; set; }
        public string DeviceName { get; set; }
        public string Number { get; set; }
        public string PhoneId { get; set; }
        public string FirmwareVersion { get; set; }
        /// <summary>
        /// Not nullable, so a row without an owner still carries a number here; Unassigned says
        /// whether the handset has an owner.
        /// </summary>
        public int UserId { get; set; }
        public bool Unassigned { get; set; }
        public int? DectSystemId { get; set; }
        public string DectSystemName { get; set; }
        public bool SecureProvisioning { get; set; }
    }

    /// <summary>The move popup: the handset's owner and DECT system, and where it goes.</summary>
    public class MoveDectHandsetViewModel
    {
        public string HandsetIpei { get; set; }
        public string PhoneId { get; set; }
        /// <summary>
        /// Source and destination users are both set on one form; DestinationDectSystemId is
        /// nullable, so a move can leave the handset in its current system.
        /// </summary>
        public int SourceUserId { get; set; }
        public string OwnerName { get; set; }
        public int DestinationUserId { get; set; }
        public bool NotifyUser { get; set; }
        /// <summary>
        /// Whether the destination user takes over the source user's properties along with the
        /// handset.
        /// </summary>
        public bool CloneUserProperties { get; set; }
        public string DestinationUserPin { get; set; }
        public bool IsNotificationDisabled { get; set; }
        public IEnumerable<UserWebInfo> Users { get; set; }
        public int? DectSystemId { get; set; }
        public string CurrentDectSystemName { get; set; }
        public int? DestinationDectSystemId { get; set; }
        public IEnumerable<DectSystemModel> DectSystems { get; set; }
    }

    /// <summary>
    /// Route values of the handset key page; the Source fields name another handset and its user
    /// when the page starts from an existing one.
    /// </summary>
    public class EditDectHandsetParameters
    {
        public string HandsetIpei { get; set; }
        public int? SourceHandsetUserId { get; set; }
        public string SourceHandsetIpei { get; set; }
    }

    /// <summary>The key page of a handset: a desk phone's key page, keyed by the handset's IPEI.</summary>
    public class EditDectHandsetViewModel : EditDeskPhoneViewModel
    {
        /// <summary>
        /// Set only through SetDefaultInternalNumber, because the setter is private.
        /// </summary>
        public string DefaultInternalNumber { get; private set; }

        /// <summary>
        /// Forwards to the base class's SetUSerId, so the desk phone page logic sees the handset's
        /// user.
        /// </summary>
        public void SetUserId(int userId) => SetUSerId(userId);

        /// <summary>
        /// The IPEI is stored through the base class's MAC address setter, so the desk phone page
        /// code keys the handset by its IPEI.
        /// </summary>
        public void SetHandsetIpei(string handsetIpei) => SetMacAddress(handsetIpei);

        public void SetDefaultInternalNumber(string defaultInternalNumber) => DefaultInternalNumber = defaultInternalNumber;
    }

    public class DectHandsetsImportPageViewModel : BaseUploadFileViewModel
    {
        public ActionInfo UploadFileAction { get; set; }
        public ActionInfo AssignUsersAction { get; set; }
    }

    public class DectHandsetImportViewModel : BaseDectHandsetViewModel
    {
        /// <summary>
        /// The row's position in the parsed file, as in the base station import.
        /// </summary>
        public int Index { get; set; }
    }

    public class DectHandsetsImportAssignViewModel
    {
        public IEnumerable<DectSystemModel> DectSystems { get; set; }
        /// <summary>
        /// Unlike the create popup, which offers UserWebInfo, the import offers its owners as
        /// Principal.
        /// </summary>
        public IEnumerable<Principal> Users { get; set; }
        public List<DectHandsetImportViewModel> DectHandsets { get; set; }
        public string FailedEntriesMessage { get; set; }
    }

    public class DectHandsetsImportResultViewModel
    {
        public int NumberOfSuccessfulImports { get; set; }
        /// <summary>
        /// Starts empty, so failures are added without a null check and report the handset by its
        /// IPEI.
        /// </summary>
        public List<DectHandsetsImportResultEntry> FailedImports { get; set; } = new List<DectHandsetsImportResultEntry>();
    }

    public class DectHandsetsImportResultEntry
    {
        public string HandsetIpei { get; set; }
        public string ErrorMessage { get; set; }
    }
}
