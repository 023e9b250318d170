// Request and response messages of the operations of this service that take them, as the
// client methods beside them fill and read them.
namespace TorveRia.WSFileFacade {

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserFileExWithAlreadyUploadedFileData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUserFileExWithAlreadyUploadedFileDataRequest {

        /// <summary>
        /// Because the message is wrapped, each body member is written as a child element of the
        /// AddUserFileExWithAlreadyUploadedFileData wrapper, in ascending Order, so Name goes
        /// first. The element takes the field's own name, so renaming a field changes what the
        /// service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Name;

        /// <summary>
        /// Scope is sent as a plain int, and nothing here checks its range. Zero, a negative number
        /// or any other value goes onto the wire unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Scope;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Category;

        /// <summary>
        /// bHidden and bPrivate sit at Order 3 and 4, but bSystem and bCompressed come later, at 6
        /// and 7, after Description. The wire order follows the Order values, not the grouping of
        /// the flags.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool bHidden;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool bPrivate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string Description;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool bSystem;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool bCompressed;

        /// <summary>
        /// A Guid is a struct, so this field is never null and goes out as Guid.Empty if left
        /// unset. UploadFileDataRequest and both upload responses carry a FileDataID of the same
        /// type and name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.Guid FileDataID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public string Culture;

        /// <summary>
        /// OriginalFileSize is an int, so it tops out at 2,147,483,647. A file of 3,000,000,000
        /// bytes cannot be described here, while the size totals that the other responses return
        /// are longs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public int OriginalFileSize;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public bool Overwrite;

        /// <summary>
        /// The parameterless constructor leaves strings null, bools false, ints zero and the Guid
        /// empty. A message filled in field by field sends those defaults for anything not set.
        /// </summary>
        public AddUserFileExWithAlreadyUploadedFileDataRequest() {
        }

        /// <summary>
        /// Parameters come in the same sequence as Order 0 to 11, so a positional call lines up
        /// with the wire order. Swapping two neighbouring bools, such as bHidden and bPrivate,
        /// would still compile and silently send the wrong flags.
        /// </summary>
        public AddUserFileExWithAlreadyUploadedFileDataRequest(string Name, int Scope, string Category, bool bHidden, bool bPrivate, string Description, bool bSystem, bool bCompressed, System.Guid FileDataID, string Culture, int OriginalFileSize, bool Overwrite) {
            this.Name = Name;
            this.Scope = Scope;
            this.Category = Category;
            this.bHidden = bHidden;
            this.bPrivate = bPrivate;
            this.Description = Description;
            this.bSystem = bSystem;
            this.bCompressed = bCompressed;
            this.FileDataID = FileDataID;
            this.Culture = Culture;
            this.OriginalFileSize = OriginalFileSize;
            this.Overwrite = Overwrite;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddUserFileExWithAlreadyUploadedFileDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddUserFileExWithAlreadyUploadedFileDataResponse {

        /// <summary>
        /// FileID at Order 0 is a separate field from the FileDataID sent in the request. The reply
        /// also reports a ModificationDate and a UserID, neither of which the request supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime ModificationDate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int UserID;

        public AddUserFileExWithAlreadyUploadedFileDataResponse() {
        }

        /// <summary>
        /// Builds a response directly, with the arguments in Order sequence; it only stores the
        /// values.
        /// </summary>
        public AddUserFileExWithAlreadyUploadedFileDataResponse(System.Guid FileID, System.DateTime ModificationDate, int UserID) {
            this.FileID = FileID;
            this.ModificationDate = ModificationDate;
            this.UserID = UserID;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CopyFileRequest {

        /// <summary>
        /// CopyFile names its source by SourceFileID and gives every destination property a Dest
        /// prefix. Unlike the add request, it carries DestUserID and bDestReadOnly, but no
        /// compression flag, file data id or original size.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid SourceFileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DestName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int DestScope;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string DestCategory;

        /// <summary>
        /// DestUserID is an int at Order 4. CopyFileEx puts GroupID right after it at Order 5, so
        /// the two request types are not interchangeable on the wire even though most field names
        /// match.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int DestUserID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool bDestHidden;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool bDestPrivate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string DestDescription;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public bool bDestSystem;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public bool bDestReadOnly;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public string DestCulture;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public bool Overwrite;

        public CopyFileRequest() {
        }

        /// <summary>
        /// Arguments follow Order 0 to 11. With four bools in a row plus Overwrite, a positional
        /// call has several same-typed neighbours, so named arguments keep them from being swapped
        /// unnoticed.
        /// </summary>
        public CopyFileRequest(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite) {
            this.SourceFileID = SourceFileID;
            this.DestName = DestName;
            this.DestScope = DestScope;
            this.DestCategory = DestCategory;
            this.DestUserID = DestUserID;
            this.bDestHidden = bDestHidden;
            this.bDestPrivate = bDestPrivate;
            this.DestDescription = DestDescription;
            this.bDestSystem = bDestSystem;
            this.bDestReadOnly = bDestReadOnly;
            this.DestCulture = DestCulture;
            this.Overwrite = Overwrite;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CopyFileResponse {

        /// <summary>
        /// CopyFile returns only the new FileID and ModificationDate, without the UserID that the
        /// add operation's response carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime ModificationDate;

        public CopyFileResponse() {
        }

        public CopyFileResponse(System.Guid FileID, System.DateTime ModificationDate) {
            this.FileID = FileID;
            this.ModificationDate = ModificationDate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyFileEx", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CopyFileExRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid SourceFileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string DestName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int DestScope;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string DestCategory;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int DestUserID;

        /// <summary>
        /// GroupID takes Order 5 here and shifts every later member up by one. For example,
        /// bDestHidden is Order 5 in CopyFileRequest but 6 in this type, and Overwrite moves from
        /// 11 to 12.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int GroupID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool bDestHidden;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool bDestPrivate;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string DestDescription;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public bool bDestSystem;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=10)]
        public bool bDestReadOnly;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=11)]
        public string DestCulture;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=12)]
        public bool Overwrite;

        public CopyFileExRequest() {
        }

        /// <summary>
        /// Thirteen arguments follow Order 0 to 12. DestUserID and GroupID are adjacent ints, so
        /// passing them in the wrong order compiles and sends the values into each other's
        /// elements.
        /// </summary>
        public CopyFileExRequest(System.Guid SourceFileID, string DestName, int DestScope, string DestCategory, int DestUserID, int GroupID, bool bDestHidden, bool bDestPrivate, string DestDescription, bool bDestSystem, bool bDestReadOnly, string DestCulture, bool Overwrite) {
            this.SourceFileID = SourceFileID;
            this.DestName = DestName;
            this.DestScope = DestScope;
            this.DestCategory = DestCategory;
            this.DestUserID = DestUserID;
            this.GroupID = GroupID;
            this.bDestHidden = bDestHidden;
            this.bDestPrivate = bDestPrivate;
            this.DestDescription = DestDescription;
            this.bDestSystem = bDestSystem;
            this.bDestReadOnly = bDestReadOnly;
            this.DestCulture = DestCulture;
            this.Overwrite = Overwrite;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyFileExResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CopyFileExResponse {

        /// <summary>
        /// Same two members as CopyFileResponse, in the same order; only the CopyFileExResponse
        /// wrapper name tells them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime ModificationDate;

        public CopyFileExResponse() {
        }

        public CopyFileExResponse(System.Guid FileID, System.DateTime ModificationDate) {
            this.FileID = FileID;
            this.ModificationDate = ModificationDate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAvatarFileList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAvatarFileListRequest {

        /// <summary>
        /// There are no body members, so the GetAvatarFileList wrapper element goes out empty and
        /// only the parameterless constructor exists.
        /// </summary>
        public GetAvatarFileListRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryFileSize", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCategoryFileSizeRequest {

        /// <summary>
        /// The category array is the request's only member, one string per category.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string[] Categories;

        public GetCategoryFileSizeRequest() {
        }

        /// <summary>
        /// The array reference is stored as given, not copied. Changes the caller makes to its
        /// elements before the message is sent show up in the request.
        /// </summary>
        public GetCategoryFileSizeRequest(string[] Categories) {
            this.Categories = Categories;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryFileSizeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCategoryFileSizeResponse {

        /// <summary>
        /// The member named after the operation with a Result suffix comes first, and
        /// TotalOriginalFileSize follows. Both are longs, so totals above 2,147,483,647 fit, unlike
        /// the int OriginalFileSize on the add request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long GetCategoryFileSizeResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long TotalOriginalFileSize;

        public GetCategoryFileSizeResponse() {
        }

        public GetCategoryFileSizeResponse(long GetCategoryFileSizeResult, long TotalOriginalFileSize) {
            this.GetCategoryFileSizeResult = GetCategoryFileSizeResult;
            this.TotalOriginalFileSize = TotalOriginalFileSize;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryFileSizeEx", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCategoryFileSizeExRequest {

        /// <summary>
        /// Same single Categories member as GetCategoryFileSizeRequest; only the wrapper name
        /// differs, and the matching response carries three extra members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string[] Categories;

        public GetCategoryFileSizeExRequest() {
        }

        public GetCategoryFileSizeExRequest(string[] Categories) {
            this.Categories = Categories;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCategoryFileSizeExResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCategoryFileSizeExResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long GetCategoryFileSizeExResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long TotalOriginalFileSize;

        /// <summary>
        /// numCategoriesInFS is an int placed after the two totals, lAvailableSpaceInBytes is a
        /// long, and iDriveType is passed through as a raw int with no mapping here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int numCategoriesInFS;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public long lAvailableSpaceInBytes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int iDriveType;

        public GetCategoryFileSizeExResponse() {
        }

        /// <summary>
        /// Five arguments follow Order 0 to 4. The first, second and fourth are longs and the third
        /// and fifth are ints, so swapping same-typed arguments would compile without complaint.
        /// </summary>
        public GetCategoryFileSizeExResponse(long GetCategoryFileSizeExResult, long TotalOriginalFileSize, int numCategoriesInFS, long lAvailableSpaceInBytes, int iDriveType) {
            this.GetCategoryFileSizeExResult = GetCategoryFileSizeExResult;
            this.TotalOriginalFileSize = TotalOriginalFileSize;
            this.numCategoriesInFS = numCategoriesInFS;
            this.lAvailableSpaceInBytes = lAvailableSpaceInBytes;
            this.iDriveType = iDriveType;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileRequest {

        /// <summary>
        /// A single Guid names the file to fetch; as a struct it cannot be null and defaults to
        /// Guid.Empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;

        public GetFileRequest() {
        }

        public GetFileRequest(System.Guid FileID) {
            this.FileID = FileID;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileResponse {

        /// <summary>
        /// The whole content comes back as one byte array in a single message, under the element
        /// name GetFileResult.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] GetFileResult;

        /// <summary>
        /// The element name comes from the field, so here it is lower-case modificationDate, while
        /// the other responses use ModificationDate. Renaming this field to match them would change
        /// the wire element the reply is read from.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime modificationDate;

        public GetFileResponse() {
        }

        public GetFileResponse(byte[] GetFileResult, System.DateTime modificationDate) {
            this.GetFileResult = GetFileResult;
            this.modificationDate = modificationDate;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileEx", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileExRequest {

        /// <summary>
        /// Same shape as GetFileRequest; only the GetFileEx wrapper name differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileID;

        public GetFileExRequest() {
        }

        public GetFileExRequest(System.Guid FileID) {
            this.FileID = FileID;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalFileSizeEx", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTotalFileSizeExRequest {

        /// <summary>
        /// There are no body members, so the GetTotalFileSizeEx wrapper element is sent empty.
        /// </summary>
        public GetTotalFileSizeExRequest() {
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalFileSizeExResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTotalFileSizeExResponse {

        /// <summary>
        /// Returns two long totals, the Result member at Order 0 and TotalOriginalFileSize at Order
        /// 1. This is the same pair GetCategoryFileSizeResponse returns, though this request names
        /// no categories.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long GetTotalFileSizeExResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public long TotalOriginalFileSize;

        public GetTotalFileSizeExResponse() {
        }

        public GetTotalFileSizeExResponse(long GetTotalFileSizeExResult, long TotalOriginalFileSize) {
            this.GetTotalFileSizeExResult = GetTotalFileSizeExResult;
            this.TotalOriginalFileSize = TotalOriginalFileSize;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFileDataRequest {

        /// <summary>
        /// FileDataID comes first, so every upload message names its Guid before the data, and the
        /// response sends a FileDataID back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileDataID;

        /// <summary>
        /// Offset is an int, so no position past 2,147,483,647 can be expressed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int Offset;

        /// <summary>
        /// The constructor stores the data buffer by reference. Overwriting that array before the
        /// call has sent it changes what goes onto the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public byte[] data;

        /// <summary>
        /// UploadCompleted comes last, after the data, as a bool in the same message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool UploadCompleted;

        public UploadFileDataRequest() {
        }

        /// <summary>
        /// Arguments follow Order 0 to 3.
        /// </summary>
        public UploadFileDataRequest(System.Guid FileDataID, int Offset, byte[] data, bool UploadCompleted) {
            this.FileDataID = FileDataID;
            this.Offset = Offset;
            this.data = data;
            this.UploadCompleted = UploadCompleted;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFileDataResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileDataID;

        public UploadFileDataResponse() {
        }

        public UploadFileDataResponse(System.Guid FileDataID) {
            this.FileDataID = FileDataID;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileDataWithCategory", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFileDataWithCategoryRequest {

        /// <summary>
        /// These are the members of UploadFileDataRequest with Category inserted at Order 1. That
        /// pushes Offset to 2, data to 3 and UploadCompleted to 4, so the two request types do not
        /// share a wire layout.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileDataID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Category;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int Offset;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public byte[] data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public bool UploadCompleted;

        public UploadFileDataWithCategoryRequest() {
        }

        /// <summary>
        /// Category is the second argument, between FileDataID and Offset, matching its Order of 1.
        /// </summary>
        public UploadFileDataWithCategoryRequest(System.Guid FileDataID, string Category, int Offset, byte[] data, bool UploadCompleted) {
            this.FileDataID = FileDataID;
            this.Category = Category;
            this.Offset = Offset;
            this.data = data;
            this.UploadCompleted = UploadCompleted;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileDataWithCategoryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UploadFileDataWithCategoryResponse {

        /// <summary>
        /// Like UploadFileDataResponse, the reply carries only a FileDataID Guid.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid FileDataID;

        public UploadFileDataWithCategoryResponse() {
        }

        public UploadFileDataWithCategoryResponse(System.Guid FileDataID) {
            this.FileDataID = FileDataID;
        }

    }
}
